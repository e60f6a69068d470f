/*
 * Runs a card-pairing board: a pick on one side stores a number from 1 to 9 in
 * gamemanager.Instance.what, a pick on the other side stores 1 to 9 in real, and each pick plays
 * that card's Animator for 3 seconds. Update polls both values every frame. When they form one of
 * eight fixed pairs, it clears them, adds to the static match count and starts timers that hide
 * the two cards and two picture sprites. Each pick expires after 2 seconds through Wait31 or
 * Wait30, so both cards of a pair must be picked within that window. Eight matches show a
 * congratulation board, which Board hides again.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class Matching : MonoBehaviour
{
    /// <summary>
    /// Holds only the most recently started coroutine. Each value is passed straight to
    /// StartCoroutine, so overwriting the field never stops an earlier timer.
    /// </summary>
    private IEnumerator coroutine;

    /// <summary>
    /// Static, so the value is shared by every Matching instance. Start sets it to 0, each pair
    /// block in Update adds one, and it starts over once the board is shown.
    /// </summary>
    private static int count = 0;

	// Use this for initialization
	void Start ()
    {
		// Static fields outlive scene loads, so without this reset a count left from an earlier
		// board would carry into the new one.
		count = 0;
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Each block pairs a first-card value in "what" with the second-card value in "real" that
        // counts as a match. A block that matches clears both values, so each pair counts once.
        if (gamemanager.Instance.what == 1 && gamemanager.Instance.real == 5)
        {
            // Example: a pick setting what to 1 (Visible) and, within 2 s, a pick setting real to
            // 5 (Visible13) enter this block on the next frame, and count goes from 0 to 1.
            count = count + 1;
            // No block tests 0, so once this clears both values no later block in the same Update
            // can fire. At most one match is counted per frame.
            gamemanager.Instance.what = gamemanager.Instance.real = 0;
            // The cards are hidden after 1.5 seconds.
            coroutine = Wait1(1.5f);
            StartCoroutine(coroutine);

            // Both timers start in the same frame, so the picture sprites always disappear half a
            // second after the two cards.
            coroutine = Wait27(2.0f);
            StartCoroutine(coroutine);
        }

        // what 2 comes from Visible1 and real 6 from Visible14. Wait7 hides what2 and what15, the
        // same two objects those methods animate.
        if (gamemanager.Instance.what == 2 && gamemanager.Instance.real == 6)
        {
            count = count + 1;
            gamemanager.Instance.what = gamemanager.Instance.real = 0;
            coroutine = Wait7(1.5f);
            StartCoroutine(coroutine);

            coroutine = Wait20(2.0f);
            StartCoroutine(coroutine);
        }

        if (gamemanager.Instance.what == 3 && gamemanager.Instance.real == 7)
        {
            count = count + 1;
            gamemanager.Instance.what = gamemanager.Instance.real = 0;
            coroutine = Wait6(1.5f);
            StartCoroutine(coroutine);

            coroutine = Wait21(2.0f);
            StartCoroutine(coroutine);
        }

        if (gamemanager.Instance.what == 4 && gamemanager.Instance.real == 8)
        {
            count = count + 1;
            gamemanager.Instance.what = gamemanager.Instance.real = 0;
            coroutine = Wait5(1.5f);
            StartCoroutine(coroutine);

            coroutine = Wait22(2.0f);
            StartCoroutine(coroutine);
        }

        if (gamemanager.Instance.what == 5 && gamemanager.Instance.real == 9)
        {
            count = count + 1;
            gamemanager.Instance.what = gamemanager.Instance.real = 0;
            coroutine = Wait4(1.5f);
            StartCoroutine(coroutine);

            coroutine = Wait23(2.0f);
            StartCoroutine(coroutine);
        }

        // From here the real value is lower than what: 7 pairs with 2, 8 with 3 and 9 with 1.
        if (gamemanager.Instance.what == 7 && gamemanager.Instance.real == 2)
        {
            count = count + 1;
            gamemanager.Instance.what = gamemanager.Instance.real = 0;
            coroutine = Wait2(1.5f);
            StartCoroutine(coroutine);

            coroutine = Wait26(2.0f);
            StartCoroutine(coroutine);
        }

        if (gamemanager.Instance.what == 8 && gamemanager.Instance.real == 3)
        {
            count = count + 1;
            gamemanager.Instance.what = gamemanager.Instance.real = 0;
            coroutine = Wait3(1.5f);
            StartCoroutine(coroutine);

            coroutine = Wait25(2.0f);
            StartCoroutine(coroutine);
        }

        // what 9 and real 1 come from Visible8 and Visible9, whose objects what9 and what10 are
        // the ones Wait hides.
        if (gamemanager.Instance.what == 9 && gamemanager.Instance.real == 1)
        {
            count = count + 1;
            gamemanager.Instance.what = gamemanager.Instance.real = 0;
            coroutine = Wait(1.5f);
            StartCoroutine(coroutine);

            coroutine = Wait24(2.0f);
            StartCoroutine(coroutine);
        }

        // The congratulation board is shown once, when the match counter reaches 8; the counter
        // then starts over. Board() hides these three sprites again.
        if (count == 8)
        {
            count = 0;
            // GameObject.Find returns null when no active object has the name, and GetComponent on
            // that null throws, so these three objects must stay active in the scene. Because
            // count restarts at 0, eight further matches would show the board again.
            GameObject.Find("wooden board").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("sun shine").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("good job font").GetComponent<SpriteRenderer>().enabled = true;
        }

    }

    /// <summary>
    /// Hides both cards of the 9 and 1 pair by turning off each object's SpriteRenderer and its
    /// tk2dButton component. The objects stay active, so later GameObject.Find calls on them still
    /// work.
    /// </summary>
    IEnumerator Wait(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what9").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("what9").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("what10").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("what10").GetComponent<tk2dButton>().enabled = false;
    }

    /// <summary>
    /// Second timer for the 9 and 1 pair: after 2 s it turns off the renderers of t1 and t1 (1).
    /// </summary>
    IEnumerator Wait24(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("t1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("t1 (1)").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Hides the cards of the 7 and 2 pair, what7 and what11.
    /// </summary>
    IEnumerator Wait2(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("what7").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("what11").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("what11").GetComponent<tk2dButton>().enabled = false;
    }

    /// <summary>
    /// Hides the picture sprites of the 8 and 3 pair.
    /// </summary>
    IEnumerator Wait25(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("su1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("su1 (1)").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Hides the cards of the 8 and 3 pair, what8 and what12.
    /// </summary>
    IEnumerator Wait3(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what8").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("what8").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("what12").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("what12").GetComponent<tk2dButton>().enabled = false;
    }

    /// <summary>
    /// Hides the picture sprites of the 7 and 2 pair.
    /// </summary>
    IEnumerator Wait26(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("s1 (1)").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Hides the cards of the 5 and 9 pair, what5 and what18.
    /// </summary>
    IEnumerator Wait4(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("what5").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("what18").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("what18").GetComponent<tk2dButton>().enabled = false;
    }

    /// <summary>
    /// Hides the picture sprites of the 5 and 9 pair.
    /// </summary>
    IEnumerator Wait23(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("m1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("m1 (1)").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Hides the cards of the 4 and 8 pair, what4 and what17.
    /// </summary>
    IEnumerator Wait5(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("what4").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("what17").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("what17").GetComponent<tk2dButton>().enabled = false;
    }

    /// <summary>
    /// Hides the picture sprites of the 4 and 8 pair.
    /// </summary>
    IEnumerator Wait22(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("g1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("g1 (1)").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Hides the cards of the 3 and 7 pair, what3 and what16.
    /// </summary>
    IEnumerator Wait6(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("what3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("what16").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("what16").GetComponent<tk2dButton>().enabled = false;
    }

    /// <summary>
    /// Hides the cards of the 2 and 6 pair, what2 and what15.
    /// </summary>
    IEnumerator Wait7(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("what2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("what15").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("what15").GetComponent<tk2dButton>().enabled = false;
    }

    /// <summary>
    /// Hides the picture sprites of the 2 and 6 pair.
    /// </summary>
    IEnumerator Wait20(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("c1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("c1 (1)").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Hides the picture sprites of the 3 and 7 pair.
    /// </summary>
    IEnumerator Wait21(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("co1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("co1 (1)").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Records a first-side pick of 1 and plays the animation on the object named what. Wait31
    /// clears what after 2 s, which sets how long the pick can wait for a partner. Wait51 turns the
    /// Animator off after 3 s, so the animation lasts 1 s longer than the pick. Visible through
    /// Visible8 follow this pattern with values 1 to 9 on what and what2 to what9. None of them is
    /// called within this class.
    /// </summary>
    void Visible()
    {
        // Overwrites any earlier first-side pick. A timer still pending from that earlier pick
        // will clear this new value when it fires: picks at 0 s and 1.5 s leave what set only
        // until 2 s.
        gamemanager.Instance.what = 1;
        coroutine = Wait31(2.0f);
        StartCoroutine(coroutine);
        GameObject.Find("what").GetComponent<Animator>().enabled = true;
        coroutine = Wait51(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait51(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        // Disabling the Animator leaves the card's animated properties as they were when the 3 s
        // ran out.
        GameObject.Find("what").GetComponent<Animator>().enabled = false;
    }

    void Visible1()
    {
        gamemanager.Instance.what = 2;
        coroutine = Wait31(2.0f);
        StartCoroutine(coroutine);
        GameObject.Find("what2").GetComponent<Animator>().enabled = true;
        coroutine = Wait52(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait52(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what2").GetComponent<Animator>().enabled = false;
    }

    void Visible2()
    {
        gamemanager.Instance.what = 3;
        coroutine = Wait31(2.0f);
        StartCoroutine(coroutine);
        GameObject.Find("what3").GetComponent<Animator>().enabled = true;
        coroutine = Wait53(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait53(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what3").GetComponent<Animator>().enabled = false;
    }

    void Visible3()
    {
        gamemanager.Instance.what = 4;
        coroutine = Wait31(2.0f);
        StartCoroutine(coroutine);
        GameObject.Find("what4").GetComponent<Animator>().enabled = true;
        coroutine = Wait54(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait54(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what4").GetComponent<Animator>().enabled = false;
    }

    void Visible4()
    {
        gamemanager.Instance.what = 5;
        coroutine = Wait31(2.0f);
        StartCoroutine(coroutine);
        GameObject.Find("what5").GetComponent<Animator>().enabled = true;
        coroutine = Wait55(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait55(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what5").GetComponent<Animator>().enabled = false;
    }

    void Visible5()
    {
        // No pair block in Update tests what 6, so this pick animates but never adds to count.
        gamemanager.Instance.what = 6;
        coroutine = Wait31(2.0f);
        StartCoroutine(coroutine);
        GameObject.Find("what6").GetComponent<Animator>().enabled = true;
        coroutine = Wait56(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait56(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what6").GetComponent<Animator>().enabled = false;
    }

    void Visible6()
    {
        gamemanager.Instance.what = 7;
        coroutine = Wait31(2.0f);
        StartCoroutine(coroutine);
        GameObject.Find("what7").GetComponent<Animator>().enabled = true;
        coroutine = Wait57(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait57(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what7").GetComponent<Animator>().enabled = false;
    }

    void Visible7()
    {
        gamemanager.Instance.what = 8;
        coroutine = Wait31(2.0f);
        StartCoroutine(coroutine);
        GameObject.Find("what8").GetComponent<Animator>().enabled = true;
        coroutine = Wait58(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait58(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what8").GetComponent<Animator>().enabled = false;
    }

    void Visible8()
    {
        gamemanager.Instance.what = 9;
        coroutine = Wait31(2.0f);
        StartCoroutine(coroutine);
        GameObject.Find("what9").GetComponent<Animator>().enabled = true;
        coroutine = Wait59(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait59(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what9").GetComponent<Animator>().enabled = false;
    }

    /// <summary>
    /// Second-side picks mirror the first side but write real, which Wait30 clears after 2 s.
    /// Visible9 to Visible17 set real to 1 to 9 on objects what10 to what18. Here the Animator is
    /// enabled after the timer starts, but both happen in the same frame, so the order has no
    /// visible effect.
    /// </summary>
    void Visible9()
    {
        gamemanager.Instance.real = 1;
        GameObject.Find("what10").GetComponent<Animator>().enabled = true;
        coroutine = Wait30(2.0f);
        StartCoroutine(coroutine);
        coroutine = Wait60(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait60(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what10").GetComponent<Animator>().enabled = false;
    }

    void Visible10()
    {
        gamemanager.Instance.real = 2;
        coroutine = Wait30(2.0f);
        StartCoroutine(coroutine);
        GameObject.Find("what11").GetComponent<Animator>().enabled = true;
        coroutine = Wait61(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait61(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what11").GetComponent<Animator>().enabled = false;
    }

    void Visible11()
    {
        gamemanager.Instance.real = 3;
        coroutine = Wait30(2.0f);
        StartCoroutine(coroutine);
        GameObject.Find("what12").GetComponent<Animator>().enabled = true;
        coroutine = Wait62(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait62(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what12").GetComponent<Animator>().enabled = false;
    }

    void Visible12()
    {
        // No pair block in Update tests real 4, so this pick animates but is never counted.
        gamemanager.Instance.real = 4;
        coroutine = Wait30(2.0f);
        StartCoroutine(coroutine);
        GameObject.Find("what13").GetComponent<Animator>().enabled = true;
        coroutine = Wait63(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait63(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what13").GetComponent<Animator>().enabled = false;
    }

    void Visible13()
    {
        gamemanager.Instance.real = 5;
        coroutine = Wait30(2.0f);
        StartCoroutine(coroutine);
        GameObject.Find("what14").GetComponent<Animator>().enabled = true;
        coroutine = Wait64(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait64(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what14").GetComponent<Animator>().enabled = false;
    }

    void Visible14()
    {
        gamemanager.Instance.real = 6;
        coroutine = Wait30(2.0f);
        StartCoroutine(coroutine);
        GameObject.Find("what15").GetComponent<Animator>().enabled = true;
        coroutine = Wait65(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait65(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what15").GetComponent<Animator>().enabled = false;
    }

    void Visible15()
    {
        gamemanager.Instance.real = 7;
        coroutine = Wait30(2.0f);
        StartCoroutine(coroutine);
        GameObject.Find("what16").GetComponent<Animator>().enabled = true;
        coroutine = Wait66(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait66(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what16").GetComponent<Animator>().enabled = false;
    }

    void Visible16()
    {
        gamemanager.Instance.real = 8;
        coroutine = Wait30(2.0f);
        StartCoroutine(coroutine);
        GameObject.Find("what17").GetComponent<Animator>().enabled = true;
        coroutine = Wait67(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait67(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what17").GetComponent<Animator>().enabled = false;
    }

    void Visible17()
    {
        gamemanager.Instance.real = 9;
        coroutine = Wait30(2.0f);
        StartCoroutine(coroutine);
        GameObject.Find("what18").GetComponent<Animator>().enabled = true;
        coroutine = Wait68(3.0f);
        StartCoroutine(coroutine);
    }

    IEnumerator Wait68(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what18").GetComponent<Animator>().enabled = false;
    }

    IEnumerator Wait1(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("what").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("what").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("what14").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("what14").GetComponent<tk2dButton>().enabled = false;
    }

    IEnumerator Wait27(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("b1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("b1 (1)").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Shows the interstitial at index 0, then loads the scene named Main, which must be in the
    /// build's scene list for LoadScene to find it. When a board scene loads again, Start resets
    /// count.
    /// </summary>
    void Home() // home scene
    {
        ConsoliAds.Instance.ShowInterstitial(0);
        SceneManager.LoadScene("Main");
    }

    /// <summary>
    /// Swaps the volume icons: the on icon loses its renderer and button and the off icon gains
    /// both. Soundoff reverses this. Only the icons change here, and no audio setting is touched in
    /// either method.
    /// </summary>
    void Sound()
    {
        GameObject.Find("VOlume-on").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("VOlume-on").GetComponent<tk2dButton>().enabled = false;

        GameObject.Find("VOlume-off").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("VOlume-off").GetComponent<tk2dButton>().enabled = true;
    }

    void Soundoff()
    {
        GameObject.Find("VOlume-on").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("VOlume-on").GetComponent<tk2dButton>().enabled = true;

        GameObject.Find("VOlume-off").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("VOlume-off").GetComponent<tk2dButton>().enabled = false;
    }

    /// <summary>
    /// Closes the window for a second-side pick: after 2 s real returns to 0, a value no pair block
    /// tests, so a later first-side pick cannot pair with it. If a match already cleared real, this
    /// writes 0 again with no effect.
    /// </summary>
    IEnumerator Wait30(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        gamemanager.Instance.real = 0;
    }

    /// <summary>
    /// Closes the window for a first-side pick in the same way. Any earlier pick's timer still
    /// running will also clear a newer value.
    /// </summary>
    IEnumerator Wait31(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        gamemanager.Instance.what = 0;
    }

    IEnumerator Wait41(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
    }

    /// <summary>
    /// Hides the congratulation board.
    /// </summary>
    void Board()
    {
        // Only the renderers are switched off, so the objects stay active and the GameObject.Find
        // calls in Update can still reach them the next time the board is shown.
        GameObject.Find("wooden board").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("sun shine").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("good job font").GetComponent<SpriteRenderer>().enabled = false;
    }
}
