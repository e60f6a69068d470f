/*
 * Plays the three crop levels through command lines in the host's syntax, with names that contain
 * spaces quoted, and asserts on timing, order and what each step turns on. The shared sequences
 * Dig, Sow, Piles and Roka are replayed whole or sliced with Skip and Take to reach a step. Timing
 * checks bracket a boundary: "wait 1.4" must show no change and a further "wait 0.1" must show it.
 * Waits become whole 1/60 s frames, so 1.4 s is 84 frames and 0.1 s is 6.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The three crop levels, Scene1, Scene2 and Scene3.
/// </summary>
public class LevelTests : Play
{
    /// <summary>
    /// "wait 3" lets the intro finish, since the shovel answers only from 3 s. The tap goes to the
    /// button "Shovel", which sends "Shovell", while the drags use the separate object "shovel",
    /// whose collider starts on.
    /// </summary>
    static readonly string[] Dig =
    {
        "wait 3", "tap Shovel", "drag shovel \"grass a part\"", "drag shovel \"Grass 1\"", "drag shovel \"grass 2\"",
        "drag shovel \"grass 3\"", "wait 1.5",
    };

    /// <summary>
    /// The seeds are dragged onto in this order, 3, 1, 5, 2, 6; Seed (1) before Seed (3) is
    /// refused.
    /// </summary>
    static readonly string[] Sow =
    {
        "tap Seed", "drag \"Seed (4)\" \"Seed (3)\"", "drag \"Seed (4)\" \"Seed (1)\"", "drag \"Seed (4)\" \"Seed (5)\"",
        "drag \"Seed (4)\" \"Seed (2)\"", "drag \"Seed (4)\" \"Seed (6)\"", "wait 1.5",
    };

    /// <summary>
    /// The piles run from soil 4 down to soil 1; soil 3 before soil 4 is refused.
    /// </summary>
    static readonly string[] Piles =
    {
        "tap Rakes", "drag \"Rakes (1)\" \"soil 4\"", "drag \"Rakes (1)\" \"soil 3\"", "drag \"Rakes (1)\" \"soil 2\"",
        "drag \"Rakes (1)\" \"soil 1\"", "wait 1.5",
    };

    /// <summary>
    /// Scene1 covers the seeds by raking ROKA, and its water answers 2.5 s after the drag.
    /// </summary>
    static readonly string[] Roka = { "tap Rakes", "drag \"Rakes (1)\" ROKA", "wait 2.5" };

    /// <summary>
    /// Loads the level and plays it up to the tap on Water.
    /// </summary>
    static void PlayToWater(string scene)
    {
        Load(scene);
        // Scene1 takes Roka and the other levels take Piles, matching the cover tests below.
        Run(Dig.Concat(Sow).Concat(scene == "Scene1" ? Roka : Piles).ToArray());
        Assert.True(Button("Water"));
    }

    /// <summary>
    /// Scene2 and Scene3 share their end positions; Scene1's differ.
    /// </summary>
    [Theory]
    [InlineData("Scene1", "(4.14, 0.42, 0.00)", "(4.19, -1.07, 0.00)")]
    [InlineData("Scene2", "(4.07, 0.34, 0.00)", "(4.09, -0.88, 0.00)")]
    [InlineData("Scene3", "(4.07, 0.34, 0.00)", "(4.09, -0.88, 0.00)")]
    public void Intro_moves_the_tools_in_and_the_shovel_answers_from_3_s(string scene, string market, string shovel)
    {
        Load(scene);
        Assert.Contains("market: position reached " + market, Run("wait 2"));
        // 2 s plus 0.9 s is 174 frames, 6 short of the 180 at which the shovel answers.
        Run("wait 0.9");
        Assert.Equal("nothing changed", Run("tap Shovel").Trim());
        Assert.False(Sprite("shovel"));
        Run("wait 0.1", "tap Shovel");
        Assert.True(Sprite("shovel"));
        Assert.Contains("Shovel: position reached " + shovel, Run("wait 1.5"));
    }

    [Theory]
    [InlineData("Scene1")]
    [InlineData("Scene2")]
    [InlineData("Scene3")]
    public void Dig_goes_patch_by_patch_and_then_the_seed_answers(string scene)
    {
        Load(scene);
        // Before the tap the shovel's sprite is off, so Host refuses the drag itself.
        Assert.Contains("cannot be dragged", Run("wait 3", "drag shovel \"grass a part\""));
        Run("tap Shovel");
        Assert.Contains("nothing changed", Run("drag shovel \"grass 2\""));
        // Skip(2).Take(4) plays the four patch drags in their order.
        Run(Dig.Skip(2).Take(4).ToArray());
        Assert.False(Active("Grass"));
        Assert.True(Sprite("grass 4"));
        Assert.False(Button("Seed"));
        Run("wait 1.4");
        Assert.False(Button("Seed"));
        Run("wait 0.1");
        Assert.True(Button("Seed"));
    }

    [Theory]
    [InlineData("Scene1")]
    [InlineData("Scene2")]
    [InlineData("Scene3")]
    public void Sow_goes_seed_by_seed_and_then_the_rake_answers(string scene)
    {
        Load(scene);
        Run(Dig);
        Run("tap Seed");
        Assert.Contains("nothing changed", Run("drag \"Seed (4)\" \"Seed (1)\""));
        Assert.False(Sprite("Seed (1)"));
        // Skip(1).Take(5) plays the five seed drags, skipping the tap already made.
        Run(Sow.Skip(1).Take(5).ToArray());
        Assert.All(new[] { "Seed (1)", "Seed (2)", "Seed (3)", "Seed (5)", "Seed (6)" }, seed => Assert.True(Sprite(seed)));
        Run("wait 1.4");
        Assert.False(Button("Rakes"));
        Run("wait 0.1");
        Assert.True(Button("Rakes"));
    }

    [Fact]
    public void Cover_in_Scene1_rakes_ROKA_and_then_the_water_answers()
    {
        Load("Scene1");
        Run(Dig.Concat(Sow).ToArray());
        Run("tap Rakes", "drag \"Rakes (1)\" ROKA");
        // The filling animation starts right on the drag; the water waits 2.5 s.
        Assert.True(Animation("Filling 1"));
        Run("wait 2.4");
        Assert.False(Button("Water"));
        Run("wait 0.1");
        Assert.True(Button("Water"));
    }

    [Theory]
    [InlineData("Scene2")]
    [InlineData("Scene3")]
    public void Cover_moves_the_piles_in_order_and_then_the_water_answers(string scene)
    {
        Load(scene);
        Run(Dig.Concat(Sow).ToArray());
        Run("tap Rakes");
        Assert.Contains("nothing changed", Run("drag \"Rakes (1)\" \"soil 3\""));
        // After the last drag the water answers at 1.5 s; the piles' own moves end within the next
        // 3 s.
        Run(Piles.Skip(1).Take(4).ToArray());
        Assert.False(Button("Water"));
        Run("wait 1.5");
        Assert.True(Button("Water"));
        var moves = Run("wait 3");
        Assert.Contains("soil 4: position reached (0.14, -2.38, 0.00)", moves);
        Assert.Contains("soil 1: position reached (0.58, -2.30, 0.00)", moves);
    }

    [Fact]
    public void Water_in_Scene1_reports_the_level_and_shows_the_board_at_15_s()
    {
        PlayToWater("Scene1");
        Assert.Contains("interstitial", Run("tap Water"));
        Run("wait 1");
        Assert.False(Button("Water"));
        // The board shows 15 s after the tap (1 + 13.9 is still short), and its buttons follow 5 s
        // later, at 20 s.
        Run("wait 13.9");
        Assert.False(Sprite("wooden board"));
        Run("wait 0.1");
        Assert.True(Sprite("wooden board"));
        Assert.True(Sprite("star (1)"));
        Run("wait 4.9");
        Assert.False(Button("Market button (1)"));
        Run("wait 0.1");
        Assert.True(Button("Market button (1)"));
        Assert.True(Button("Home button (1)"));
    }

    [Theory]
    [InlineData("Scene2")]
    [InlineData("Scene3")]
    public void Water_grows_plants_that_open_the_board(string scene)
    {
        PlayToWater(scene);
        Run("tap Water", "wait 13.9");
        Assert.False(Button("plant-full"));
        // "plant-full" sends "levelcomplete", the message Scenes gives every growth stage.
        Run("wait 0.1", "tap plant-full");
        Assert.True(Sprite("wooden board"));
        Assert.False(Sprite("0 (1)"));
        Assert.True(Sprite("5"));
        Assert.True(Sprite("star (1)"));
        Assert.False(Button("Plant-begining"));
        Run("wait 5");
        Assert.True(Button("Market button (1)"));
        Assert.True(Button("Home button (1)"));
    }

    [Theory]
    [InlineData("Scene1")]
    [InlineData("Scene2")]
    [InlineData("Scene3")]
    public void Pause_freezes_every_pending_step_until_Resume(string scene)
    {
        Load(scene);
        Run("wait 1", "tap Home");
        Assert.True(Active("Dark"));
        // Five seconds go by with no line at all, so no pending tween or coroutine advanced while
        // Dark showed.
        Assert.Equal("nothing changed", Run("wait 5").Trim());
        Run("tap Resume");
        Assert.False(Active("Dark"));
        // The market tween needs 2 s and 1 s of it ran before the pause, so it ends in the first
        // second after Resume; the shovel then answers at 3 s of unpaused play.
        Assert.Contains("market: position reached", Run("wait 1"));
        Run("wait 1");
        Assert.True(Button("Shovel"));
    }

    [Theory]
    [InlineData("Scene1")]
    [InlineData("Scene2")]
    [InlineData("Scene3")]
    public void Leaving_from_the_pause_overlay_loads_the_scene_with_time_running(string scene)
    {
        Load(scene);
        var output = Run("tap Home", "tap Home2");
        Assert.Contains("interstitial", output);
        // "Main" has no builder, so an empty scene loads.
        Assert.Equal("Main", Engine.Scene);
        Assert.Equal(1, Time.timeScale);

        Load(scene);
        output = Run("tap Home", "tap Markets");
        Assert.Contains("interstitial", output);
        Assert.Equal("Market", Engine.Scene);
        // "Bean" is the play button of "peas", the only panel that starts active in Market.
        Run("tap Bean", "wait 3");
        Assert.Equal("Scene1", Engine.Scene);
        Assert.True(Button("Shovel"));
    }

    [Theory]
    [InlineData("Scene1")]
    [InlineData("Scene2")]
    [InlineData("Scene3")]
    public void Sound_icon_swaps_on_and_off(string scene)
    {
        Load(scene);
        // The two icons send "Sound" and "Soundoff", and each tap shows the other icon.
        Run("tap VOlume-on");
        Assert.False(Sprite("VOlume-on"));
        Assert.True(Sprite("VOlume-off"));
        Assert.True(Button("VOlume-off"));
        Run("tap VOlume-off");
        Assert.True(Sprite("VOlume-on"));
        Assert.True(Button("VOlume-on"));
        Assert.False(Sprite("VOlume-off"));
    }

    [Theory]
    [InlineData("Scene1")]
    [InlineData("Scene2")]
    [InlineData("Scene3")]
    public void Beans_shows_the_info_then_loads_Scene1(string scene)
    {
        Load(scene);
        // The info shows at 0.9 s and Scene1 loads at 1 s, even when Scene1 itself is the level
        // being played.
        Run("tap Beans", "wait 0.9");
        Assert.True(Sprite("Been font"));
        Assert.True(Sprite("INFO"));
        Assert.Equal(scene, Engine.Scene);
        var output = Run("wait 0.1");
        Assert.Contains("interstitial", output);
        Assert.Contains("Scene1 loaded", output);
    }
}
