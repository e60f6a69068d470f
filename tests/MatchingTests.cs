/*
 * Plays the Matching scene's card game. Each row of Pairs names two matching cards and the sprite
 * shown when they match. Match taps the two cards 0.1 s apart and waits 2 s. The tests read the
 * enabled state of sprites, buttons and animators, the board sprites, and gamemanager.Instance's
 * what and real fields. Load resets those fields and the time scale before each scene load,
 * because they outlive a single scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The card matching game.
/// </summary>
public class MatchingTests : Play
{
    static readonly string[][] Pairs =
    {
        new[] { "what", "what14", "b1" }, new[] { "what2", "what15", "c1" }, new[] { "what3", "what16", "co1" },
        new[] { "what4", "what17", "g1" }, new[] { "what5", "what18", "m1" }, new[] { "what7", "what11", "s1" },
        new[] { "what8", "what12", "su1" }, new[] { "what9", "what10", "t1" },
    };

    /// <summary>
    /// The 2 s wait covers both the 1.5 s card hide and the 2 s sprite hide, so the next Match
    /// starts on a settled board.
    /// </summary>
    static string Match(string[] pair) => Run("tap " + pair[0], "wait 0.1", "tap " + pair[1], "wait 2");

    /// <summary>
    /// True only when all three board sprites are enabled.
    /// </summary>
    static bool Board() => Sprite("wooden board") && Sprite("sun shine") && Sprite("good job font");

    [Fact]
    public void A_picked_card_animates_for_3_s_and_stays_selected_for_2_s()
    {
        Load("Matching");
        Run("tap what3", "tap what13");
        // Tapping what3 then what13 is expected to set what to 3 and real to 4.
        Assert.Equal(3, gamemanager.Instance.what);
        Assert.Equal(4, gamemanager.Instance.real);
        Assert.True(Animation("what3"));
        Assert.True(Animation("what13"));
        // By 2 s both fields are back to 0, while what13 still animates until the 3 s mark checked
        // below.
        Run("wait 2");
        Assert.Equal(0, gamemanager.Instance.what);
        Assert.Equal(0, gamemanager.Instance.real);
        Assert.True(Animation("what13"));
        Run("wait 1");
        Assert.False(Animation("what3"));
        Assert.False(Animation("what13"));
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    [InlineData(6)]
    [InlineData(7)]
    public void A_right_pair_hides_its_cards_at_1_5_s_and_its_sprites_at_2_s(int index)
    {
        var (first, second, sprite) = (Pairs[index][0], Pairs[index][1], Pairs[index][2]);
        Load("Matching");
        // With the 0.1 s gap, the first card must still show 1.4 s after the second tap and be
        // gone 0.1 s later.
        Run("tap " + first, "wait 0.1", "tap " + second, "wait 1.4");
        Assert.True(Sprite(first));
        Run("wait 0.1");
        Assert.All(new[] { first, second }, card => Assert.False(Sprite(card) || Button(card)));
        Assert.True(Sprite(sprite));
        Run("wait 0.5");
        Assert.False(Sprite(sprite));
        // A copy of the sprite carrying the " (1)" suffix must also be hidden by then.
        Assert.False(Sprite(sprite + " (1)"));
    }

    [Theory]
    [InlineData("what", "what15")]
    [InlineData("what6", "what13")]
    public void A_wrong_pair_does_nothing(string first, string second)
    {
        Load("Matching");
        Run("tap " + first, "wait 0.1", "tap " + second, "wait 2");
        Assert.True(Sprite(first) && Button(first) && Sprite(second) && Button(second));
        // No pair sprite may be hidden after a wrong pair.
        Assert.All(Pairs, pair => Assert.True(Sprite(pair[2])));
    }

    [Fact]
    public void The_board_shows_after_the_eighth_pair_once_and_Board_hides_it()
    {
        Load("Matching");
        // Seven matches are not enough; the board appears only on the eighth.
        foreach (var pair in Pairs.Take(7)) Match(pair);
        Assert.False(Board());
        Match(Pairs[7]);
        Assert.True(Board());
        Run("tap Board", "wait 1");
        Assert.False(Sprite("wooden board") || Sprite("sun shine") || Sprite("good job font"));
    }

    [Fact]
    public void A_round_left_half_done_does_not_count_on_the_next_visit()
    {
        Load("Matching");
        foreach (var pair in Pairs.Take(4)) Match(pair);
        // Reloading mid-round means the last four pairs alone must not show the board.
        Load("Matching");
        foreach (var pair in Pairs.Skip(4)) Match(pair);
        Assert.False(Board());
    }

    [Fact]
    public void Home_requests_an_interstitial_and_loads_Main_and_the_sound_icon_swaps()
    {
        Load("Matching");
        Run("tap VOlume-on");
        Assert.True(Sprite("VOlume-off") && Button("VOlume-off"));
        Assert.False(Sprite("VOlume-on") || Button("VOlume-on"));
        Run("tap VOlume-off");
        Assert.True(Sprite("VOlume-on") && Button("VOlume-on"));
        var output = Run("tap Home");
        // Only the word "interstitial" is checked, not which interstitial was requested.
        Assert.Contains("interstitial", output);
        Assert.Equal("Main", Engine.Scene);
    }
}
