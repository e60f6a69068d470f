/*
 * Drives the Market scene through Play's Load and Run helpers and checks three things: which crop
 * panel is active, whether the pay-to-unlock sprite and button are enabled, and which scene a
 * crop's play button loads. Each test calls Load first so that taps from an earlier test do not
 * carry over.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The Market.
/// </summary>
public class MarketTests : Play
{
    static readonly string[] Panels = { "peas", "onion", "garlic", "turnip", "mooli", "sunflower", "corn", "stawberry", "carrot" };

    [Theory]
    [InlineData("Beans", "peas", false)]
    [InlineData("Carrot Beans", "peas", true)]
    [InlineData("Onion", "onion", true)]
    [InlineData("Garlic", "garlic", true)]
    [InlineData("Turnip", "turnip", true)]
    [InlineData("Mooli", "mooli", true)]
    [InlineData("Sunflower", "sunflower", true)]
    [InlineData("Corn", "corn", true)]
    [InlineData("Stawberry", "stawberry", true)]
    [InlineData("Carrot", "carrot", true)]
    public void Choosing_a_crop_leaves_only_its_panel_active(string taps, string panel, bool payToUnlock)
    {
        Load("Market");
        // A case such as "Carrot Beans" becomes the commands "tap Carrot" then "tap Beans", run in
        // that order.
        Run(taps.Split(' ').Select(crop => "tap " + crop).ToArray());
        // Exactly the named panel must be active, because the filter keeps every active name in
        // Panels.
        Assert.Equal(new[] { panel }, Panels.Where(Active));
        // "Beans" alone expects pay to unlock off, while "Carrot Beans" expects it on for the same
        // peas panel.
        Assert.Equal(payToUnlock, Sprite("pay to unlock"));
        Assert.Equal(payToUnlock, Button("pay to unlock"));
    }

    [Fact]
    public void The_onion_play_button_is_found_only_once_its_panel_is_active()
    {
        Load("Market");
        // GameObject.Find skips inactive objects, so the button is not found until Onion is
        // tapped. Until then, tapping it prints only "nothing changed".
        Assert.Null(GameObject.Find("onionPLay-button"));
        Assert.Equal("nothing changed", Run("tap onionPLay-button").Trim());
        Run("tap Onion");
        Assert.True(Button("onionPLay-button"));
    }

    [Theory]
    [InlineData("Bean", "Scene1", true)]
    [InlineData("Onion onionPLay-button", "Scene2", true)]
    [InlineData("Garlic Garlicc", "Scene3", true)]
    [InlineData("Turnip Turnipp", "Scene4", false)]
    [InlineData("Carrot Carrott", "Scene5", false)]
    [InlineData("Mooli Dukin", "Scene6", false)]
    [InlineData("Sunflower Sunflo", "Scene7", false)]
    [InlineData("Corn Cornnn", "Scene8", false)]
    [InlineData("Stawberry Staw", "Scene9", false)]
    public void Playing_a_crop_requests_an_interstitial_and_loads_its_scene(string taps, string scene, bool level)
    {
        Load("Market");
        var output = Run(taps.Split(' ').Select(name => "tap " + name).ToArray());
        Assert.Contains("interstitial 0 requested", output);
        Assert.Contains(scene + " loaded", output);
        Assert.Equal(scene, Engine.Scene);
        // After 3 s, cases marked level expect an enabled Shovel button, and the others expect no
        // objects at all.
        Run("wait 3");
        if (level) Assert.True(Button("Shovel"));
        else Assert.Empty(Engine.Objects);
    }
}
