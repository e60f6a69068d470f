/*
 * Runs one planting level as a chain of steps: tool buttons bounce into place, then digging,
 * sowing, raking and watering each unlock the next step. Button handlers such as Shovell, Seed,
 * Rakes and Water show a draggable tool or target. Unity's trigger callback then moves each
 * per-object chain forward in OnTriggerEnter2D. WaitN coroutines enable the next button and
 * dialogue after a delay. Every object is looked up by name with GameObject.Find, and steps are
 * shown or hidden by toggling SpriteRenderer, BoxCollider2D, Animator and tk2dButton components
 * rather than deactivating objects. Home, Resume, Home2, Beans and Markets pause the game or leave
 * for another scene, each with a ConsoliAds interstitial call, and levelcomplete plays a timed
 * star display.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Objects are addressed by exact scene name, including case and spacing, so "Shovel" (the button)
/// and "shovel" (the dragged tool) are different objects, and renaming one in the scene breaks
/// every lookup of it.
/// </summary>
public class Scene2 : MonoBehaviour {
    /// <summary>
    /// Holds only the most recently started enumerator; overwriting it does not stop earlier
    /// coroutines, because StartCoroutine keeps each one running on its own.
    /// </summary>
    private IEnumerator coroutine;
    /// <summary>
    /// Used only by the first digging step, where it is deactivated outright instead of having its
    /// components switched off.
    /// </summary>
    public GameObject Grass;
    /// <summary>
    /// Overlay shown by Home while paused and hidden again by Resume and Markets.
    /// </summary>
    public GameObject Dark;
    public GameObject Market;
    // Use this for initialization

    void Start()
    {
        // Tween times rise from 2 s to 4.5 s, so the market button lands first and the tool
        // buttons follow top to bottom by their local y targets (1.84, 0.96, 0.06, -0.88).
        iTween.MoveTo(GameObject.Find("market"), iTween.Hash("position", new Vector3(4.07f, 0.34f, 0f), "time", 2.0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Water"), iTween.Hash("position", new Vector3(4.09f, 1.84f, 0f), "time", 3.0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Seed"), iTween.Hash("position", new Vector3(4.09f, 0.96f, 0f), "time", 3.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Rakes"), iTween.Hash("position", new Vector3(4.09f, 0.06f, 0f), "time", 4.0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Shovel"), iTween.Hash("position", new Vector3(4.09f, -0.88f, 0f), "time", 4.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        // Wait1 enables only the Shovel button, so digging is the first step the player can begin;
        // the Seed, Rakes and Water buttons are enabled later by Wait2, Wait4 and Wait3.
        coroutine = Wait1(3f);
        StartCoroutine(coroutine);


    }
    // Update is called once per frame
    void Update()
    {
    }
    /// <summary>
    /// Not called within this class; being private, it can only be reached by name from outside,
    /// such as through a Unity message, so this handler's name and the others like it must stay as
    /// they are.
    /// </summary>
    void Home()
    {
        ConsoliAds.Instance.ShowInterstitial(0);
        Dark.SetActive(true);
        // A timeScale of 0 also freezes every pending WaitForSeconds coroutine, because that wait
        // runs on scaled time; Resume sets it back to 1.
        Time.timeScale = 0;
    }
    IEnumerator Wait1(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        // GameObject.Find returns null for inactive objects, so the dialogue and Shovel objects
        // must still be active here or GetComponent throws.
        GameObject.Find("Digging-dialogue").GetComponent<Animator>().enabled = true;
        GameObject.Find("Shovel").GetComponent<Animator>().enabled = true;
        GameObject.Find("Shovel").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// Unity calls this when another 2D collider enters this object's trigger. Each branch needs
    /// both the entering object's name and this object's own name to match, so each copy of the
    /// script on a scene object reacts only for itself. Colliders are switched on one at a time, so
    /// a step can fire only after the previous step armed it.
    /// </summary>
    void OnTriggerEnter2D(Collider2D Col)
    {
        // Digging order is grass a part, Grass 1, grass 2, grass 3: each shovel hit hides the
        // current patch, shows and arms the next one, and starts that spot's soil animation.
        if (Col.gameObject.name == "shovel" && this.gameObject.name == "grass a part")
        {
            // Deactivating the whole object also takes its collider out of any further trigger
            // events, so this first step cannot run twice.
            Grass.SetActive(false);
            GameObject.Find("Grass 1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Grass 1").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("soil 1").GetComponent<Animator>().enabled = true;
        }
        if (Col.gameObject.name == "shovel" && this.gameObject.name == "Grass 1")
        {
            GameObject.Find("Grass 1").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("Grass 1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("grass 2").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("grass 2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("soil 2").GetComponent<Animator>().enabled = true;

        }
        if (Col.gameObject.name == "shovel" && this.gameObject.name == "grass 2")
        {
            GameObject.Find("grass 2").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("grass 2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("grass 3").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("grass 3").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("soil 3").GetComponent<Animator>().enabled = true;

        }
        // Final dig: grass 4 gets a sprite but no collider, which ends the dig chain, while soil 4
        // and Seed (4) colliders are armed for the later raking and sowing steps and Wait2 unlocks
        // the Seed button after 1.5 s.
        if (Col.gameObject.name == "shovel" && this.gameObject.name == "grass 3")
        {
            GameObject.Find("grass 3").GetComponent<BoxCollider2D>().enabled = false;
            GameObject.Find("grass 3").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("grass 4").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("soil 4").GetComponent<Animator>().enabled = true;
            GameObject.Find("soil 4").GetComponent<BoxCollider2D>().enabled = true;
            GameObject.Find("Seed (4)").GetComponent<BoxCollider2D>().enabled = true;
            coroutine = Wait2(1.5f);
            StartCoroutine(coroutine);
        }
        //Seed
        if (Col.gameObject.name == "Seed (4)" && this.gameObject.name == "Seed (3)")
        {
            // Sowing order is Seed (3), (1), (5), (2), (6): dragging Seed (4) over a slot shows a
            // planted seed there and arms only the next slot's collider.
            GameObject.Find("Seed (3)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Seed (1)").GetComponent<BoxCollider2D>().enabled = true;

        }
        if (Col.gameObject.name == "Seed (4)" && this.gameObject.name == "Seed (1)")
        {
            GameObject.Find("Seed (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Seed (5)").GetComponent<BoxCollider2D>().enabled = true;

        }
        if (Col.gameObject.name == "Seed (4)" && this.gameObject.name == "Seed (5)")
        {
            GameObject.Find("Seed (5)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Seed (2)").GetComponent<BoxCollider2D>().enabled = true;

        }
        if (Col.gameObject.name == "Seed (4)" && this.gameObject.name == "Seed (2)")
        {
            GameObject.Find("Seed (2)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Seed (6)").GetComponent<BoxCollider2D>().enabled = true;

        }
        if (Col.gameObject.name == "Seed (4)" && this.gameObject.name == "Seed (6)")
        {
            GameObject.Find("Seed (6)").GetComponent<SpriteRenderer>().enabled = true;
            // After the fifth slot, Wait4 hides the dragged seed and unlocks the Rakes button 1.5
            // s later.
            coroutine = Wait4(1.5f);
            StartCoroutine(coroutine);
        }
        //Rake
        if (Col.gameObject.name == "Rakes (1)" && this.gameObject.name == "soil 4")
        {
            // Raking runs soil 4, 3, 2, 1: each mound tweens to a target near the row, starts its
            // Filling animation and arms the next mound; tween times grow from 3 s to 4.5 s, and
            // soil 4 alone uses the target (0.14, -2.38).
            iTween.MoveTo(GameObject.Find("soil 4"), iTween.Hash("position", new Vector3(0.14f, -2.38f, 0f), "time", 3.0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            GameObject.Find("Filling 1").GetComponent<Animator>().enabled = true;
            GameObject.Find("soil 3").GetComponent<BoxCollider2D>().enabled = true;
        }
        if (Col.gameObject.name == "Rakes (1)" && this.gameObject.name == "soil 3")
        {
            iTween.MoveTo(GameObject.Find("soil 3"), iTween.Hash("position", new Vector3(0.58f, -2.30f, 0f), "time", 3.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            GameObject.Find("Filling 2").GetComponent<Animator>().enabled = true;
            GameObject.Find("soil 2").GetComponent<BoxCollider2D>().enabled = true;
        }
        if (Col.gameObject.name == "Rakes (1)" && this.gameObject.name == "soil 2")
        {
            iTween.MoveTo(GameObject.Find("soil 2"), iTween.Hash("position", new Vector3(0.58f, -2.30f, 0f), "time", 4.0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            GameObject.Find("Filling 3").GetComponent<Animator>().enabled = true;
            GameObject.Find("soil 1").GetComponent<BoxCollider2D>().enabled = true;
        }
        if (Col.gameObject.name == "Rakes (1)" && this.gameObject.name == "soil 1")
        {
            iTween.MoveTo(GameObject.Find("soil 1"), iTween.Hash("position", new Vector3(0.58f, -2.30f, 0f), "time", 4.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            GameObject.Find("Filling 4").GetComponent<Animator>().enabled = true;
            // The last rake step hides Filling 1 to 3, so only Filling 4 stays drawn.
            GameObject.Find("Filling 1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Filling 2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Filling 3").GetComponent<SpriteRenderer>().enabled = false;
            // Wait3 runs 1.5 s later and hands over to watering.
            coroutine = Wait3(1.5f);
            StartCoroutine(coroutine);
        }
    }
    IEnumerator Wait3(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        // Hides the rake and unlocks watering by enabling the Water button and its dialogue
        // animation.
        GameObject.Find("Rakes (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Water-dialogue").GetComponent<Animator>().enabled = true;
        GameObject.Find("Water").GetComponent<Animator>().enabled = true;
        GameObject.Find("Water").GetComponent<tk2dButton>().enabled = true;
    }
    void Shovell()
    {
        // Shows the draggable shovel that the trigger chain matches by the lowercase name
        // "shovel", then turns off the button's sprite and tk2dButton component.
        GameObject.Find("shovel").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("Digging-dialogue").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Shovel").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Shovel").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("sh").GetComponent<SpriteRenderer>().enabled = true;

    }
    IEnumerator Wait2(float waitTime)
    {

        // Runs 1.5 s after the last dig; hides the shovel and unlocks the Seed button.
        yield return new WaitForSeconds(waitTime);
        GameObject.Find("Seed-dialogue").GetComponent<Animator>().enabled = true;
        GameObject.Find("shovel").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Seed").GetComponent<Animator>().enabled = true;
        GameObject.Find("Seed").GetComponent<tk2dButton>().enabled = true;
    }

    IEnumerator Wait4(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        // Turning off the dragged seed's collider stops it from triggering the seed slots again
        // once sowing is done.
        GameObject.Find("Seed (4)").GetComponent<BoxCollider2D>().enabled = false;
        GameObject.Find("Seed (4)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Cover-the-seed-dialogue").GetComponent<Animator>().enabled = true;
        GameObject.Find("Rakes").GetComponent<Animator>().enabled = true;
        GameObject.Find("Rakes").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("se").GetComponent<SpriteRenderer>().enabled = true;
    }

    void Seed()
    {
        // Shows Seed (4) with its collider so it can be dragged over the seed slots, and switches
        // off the Seed button and its dialogue sprite.
        GameObject.Find("Seed").GetComponent<Animator>().enabled = false;
        GameObject.Find("Seed").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("Seed-dialogue").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Seed (4)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("Seed (4)").GetComponent<BoxCollider2D>().enabled = true;
    }
    void Rakes()
    {
        // Shows the draggable Rakes (1) and arms soil 4, the first mound in the raking chain.
        GameObject.Find("ra").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("Rakes").GetComponent<Animator>().enabled = false;
        GameObject.Find("Rakes").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("Cover-the-seed-dialogue").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Rakes (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("soil 4").GetComponent<BoxCollider2D>().enabled = true;
    }
    void Water()
    {
        GameObject.Find("Water").GetComponent<Animator>().enabled = false;
        GameObject.Find("Water").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("Watering-Can").GetComponent<Animator>().enabled = true;
        GameObject.Find("Water-dialogue").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("wa").GetComponent<SpriteRenderer>().enabled = true;
        // Every delay counts from this call, not from the previous coroutine, so they fire by
        // number, not by the order below: drops at 3, 3.2 and 3.4 s (Wait5, Wait7, Wait6), ground
        // water at 3.6, 4 and 4.4 s, sunlight at 6 s, cleanup at 6.5 s, sun rays at 12 s, plants
        // at 14 s and rays hidden at 16 s.
        coroutine = Wait5(3f);
        StartCoroutine(coroutine);
        
        coroutine = Wait6(3.4f);
        StartCoroutine(coroutine);
        
        coroutine = Wait7(3.2f);
        StartCoroutine(coroutine);

        coroutine = Wait9(3.6f);
        StartCoroutine(coroutine);
        
        coroutine = Wait10(4f);
        StartCoroutine(coroutine);
        
        coroutine = Wait11(4.4f);
        StartCoroutine(coroutine);

        coroutine = Wait22(6f);
        StartCoroutine(coroutine);
        
        coroutine = Wait12(6.5f);
        StartCoroutine(coroutine);

        // Wait12 runs again at 10 s; it only turns renderers off, so a second run leaves the same
        // state.
        coroutine = Wait12(10f);
        StartCoroutine(coroutine);

        coroutine = Wait13(12f);
        StartCoroutine(coroutine);

        coroutine = Wait23(14f);
        StartCoroutine(coroutine);

        coroutine = Wait14(16f);
        StartCoroutine(coroutine);

    }
    IEnumerator Wait5(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        // Wait5 through Wait11 each reveal one watering sprite after their delay and do nothing
        // else.
        GameObject.Find("Water-Drop").GetComponent<SpriteRenderer>().enabled = true;
    }
    IEnumerator Wait6(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        GameObject.Find("Water-Drop (1)").GetComponent<SpriteRenderer>().enabled = true;
    }
    IEnumerator Wait7(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        GameObject.Find("Water-Drop (2)").GetComponent<SpriteRenderer>().enabled = true;
    }
    IEnumerator Wait9(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        GameObject.Find("Water-on-ground-2").GetComponent<SpriteRenderer>().enabled = true;
    }
    IEnumerator Wait10(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        GameObject.Find("Water-on-ground-2-").GetComponent<SpriteRenderer>().enabled = true;
    }
    IEnumerator Wait11(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        GameObject.Find("Water-on-ground-3").GetComponent<SpriteRenderer>().enabled = true;
    }
    IEnumerator Wait12(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        // Clears every watering sprite turned on by Wait5 through Wait11, plus the watering can.
        GameObject.Find("Watering-Can").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Water-on-ground-3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Water-on-ground-2-").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Water-on-ground-2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Water-Drop").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Water-Drop (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Water-Drop (2)").GetComponent<SpriteRenderer>().enabled = false;
    }
    IEnumerator Wait22(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        // Starts the sunlight animation at 6 s; Wait13 hides that sprite again at 12 s.
        GameObject.Find("Sunlight").GetComponent<Animator>().enabled = true;
    }
    IEnumerator Wait13(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        // Hands over from the sunlight sprite to the ground rays animation; Wait14 hides the rays
        // at 16 s.
        GameObject.Find("Sun-Rays-on-ground").GetComponent<Animator>().enabled = true;
        GameObject.Find("Sunlight").GetComponent<SpriteRenderer>().enabled = false;
    }
    IEnumerator Wait23(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        // Shows the six plant sprites with their buttons and hides the five planted seed sprites,
        // so the grown plants replace the seeds on screen.
        GameObject.Find("plant-full (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plant-full (1)").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Plant-begining (2)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("Plant-begining (2)").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Plant-begining (3)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("Plant-begining (3)").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Plant-begining").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plant-full").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("Plant-begining (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("Plant-begining").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("plant-full").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Plant-begining (1)").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Seed (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Seed (2)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Seed (3)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Seed (5)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Seed (6)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Seed (6)").GetComponent<SpriteRenderer>().enabled = false;


    }
    IEnumerator Wait14(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        GameObject.Find("Sun-Rays-on-ground").GetComponent<SpriteRenderer>().enabled = false;
    }
    void Peas()
    {
    }
    void Sound()
    {
        // Only swaps which icon and button is visible; no audio setting is changed in this class,
        // and Soundoff does the reverse swap.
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
    void Resume()
    {
        ConsoliAds.Instance.ShowInterstitial(0);
        Dark.SetActive(false);
        // Restoring timeScale to 1 lets the paused WaitForSeconds coroutines continue from where
        // they stopped.
        Time.timeScale = 1;
        
    }
    void Home2()
    {
        ConsoliAds.Instance.ShowInterstitial(0);
        SceneManager.LoadScene("Main");
        // timeScale is global and carries over into the loaded scene, so resetting it keeps Main
        // from starting frozen when this is reached while paused; LoadScene completes on a later
        // frame, so setting it after the call still applies.
        Time.timeScale = 1;
    }
    void Beans()
    {
        GameObject.Find("Been font").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("Bean").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("INFO").GetComponent<SpriteRenderer>().enabled = true;
        
        // Wait27 waits 1 s of scaled time, so the move to Scene1 only happens while timeScale is
        // above 0.
        coroutine = Wait27(1f);
        StartCoroutine(coroutine);
    }
    IEnumerator Wait27(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        ConsoliAds.Instance.ShowInterstitial(0);
        // The ad call comes first, then the scene load, same as the other leave handlers.
        SceneManager.LoadScene("Scene1");
    }
    /// <summary>
    /// Shows an ad, clears the overlay, loads "Market" and resets timeScale as Home2 does.
    /// </summary>
    void Markets()
    {
        ConsoliAds.Instance.ShowInterstitial(0);
        Dark.SetActive(false);
        SceneManager.LoadScene("Market");
        Time.timeScale = 1;
    }
    void levelcomplete()
    {
        GameObject.Find("sun shine").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("wooden board").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("BEan").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("font").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("star (1)").GetComponent<SpriteRenderer>().enabled = true;
        // The six plant buttons enabled by Wait23 are switched off before the star display starts.
        GameObject.Find("Plant-begining").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("plant-full").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("Plant-begining (1)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("Plant-begining (3)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("Plant-begining (2)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("plant-full (1)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("0 (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;

        // Star timeline: star (1) appears at once, star at 1 s, star (2) at 2 s and star (3) at 3
        // s; at 5 s Wait57 hides all four.
        coroutine = Wait54(1f);
        StartCoroutine(coroutine);
        
        coroutine = Wait55(2f);
        StartCoroutine(coroutine);
        coroutine = Wait56(3f);
        StartCoroutine(coroutine);

        coroutine = Wait57(5f);
        StartCoroutine(coroutine);

    }
    IEnumerator Wait54(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        GameObject.Find("star").GetComponent<SpriteRenderer>().enabled = true;

    }
    IEnumerator Wait55(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        GameObject.Find("star (2)").GetComponent<SpriteRenderer>().enabled = true;

    }
    IEnumerator Wait56(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        GameObject.Find("star (3)").GetComponent<SpriteRenderer>().enabled = true;

    }
    IEnumerator Wait57(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        GameObject.Find("star (3)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("star (2)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("star (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("star").GetComponent<SpriteRenderer>().enabled = false;
        // After the stars are hidden, only the Market and Home buttons remain to leave the level,
        // matching the Markets and Home2 handlers.
        GameObject.Find("Market button (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("Home button (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("Market button (1)").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Home button (1)").GetComponent<tk2dButton>().enabled = true;
    }
}
