/*
 * Runs one gardening level as a scripted chain. The opening slides the tool buttons in, and each
 * step then enables the next through button methods, trigger contacts and timed coroutines: dig,
 * seed, rake, water, then plants appear. OnTriggerEnter2D tests the name of the object it is
 * attached to as well as the name of the object that hit it, so each branch fires only on the
 * object carrying that name. Progress is kept entirely in scene state: which SpriteRenderer,
 * BoxCollider2D, Animator or tk2dButton components are enabled. Those components are reached by
 * exact name through GameObject.Find, next to the pause, sound, level-complete and scene-change
 * methods.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class Scene3: MonoBehaviour
 {
	/// <summary>
	/// Holds only the most recently started coroutine. Each assignment replaces the reference, but
	/// earlier coroutines keep running, because the value is only ever passed to StartCoroutine.
	/// </summary>
	private IEnumerator coroutine;
	/// <summary>
	/// Serialized reference, so the first grass patch can be deactivated outright. GameObject.Find
	/// cannot locate inactive objects, which is why the later steps toggle components instead of
	/// deactivating objects.
	/// </summary>
	public GameObject Grass;
	/// <summary>
	/// Overlay shown by Home and hidden by Resume and Markets. It is kept as a field because, once
	/// it is inactive, GameObject.Find could not reach it again.
	/// </summary>
	public GameObject Dark;
	public GameObject Market;

    /// <summary>
    /// Slides the market button and four tool buttons to fixed local positions. Their durations are
    /// 2, 3, 3.5, 4 and 4.5 seconds, so they settle one after another with a bouncing ease.
    /// </summary>
    void Start()
    {
		iTween.MoveTo(GameObject.Find("market"), iTween.Hash("position", new Vector3(4.07f, 0.340f,0), "time", 2, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo(GameObject.Find("Water"), iTween.Hash("position", new Vector3(4.09f, 1.840f, 0), "time", 3, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo(GameObject.Find("Seed"), iTween.Hash("position", new Vector3(4.09f, 0.960f, 0), "time", 3.5, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo(GameObject.Find("Rakes"), iTween.Hash("position", new Vector3(4.09f, 0.06f, 0), "time", 4, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo(GameObject.Find("Shovel"), iTween.Hash("position", new Vector3(4.09f, -0.88f, 0), "time", 4.5, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		// Wait1 enables the digging prompt and the Shovel button 3 seconds in, while the Rakes and
		// Shovel slides are still moving.
		coroutine = Wait1(3.0f);
		StartCoroutine(coroutine);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

	/// <summary>
	/// Pauses the level: shows the Dark overlay and sets timeScale to 0. WaitForSeconds uses scaled
	/// time, so every pending timed step in this class is held until Resume sets the scale back to
	/// 1.
	/// </summary>
	private void Home(){
		Dark.SetActive(true);
		Time.timeScale = 0;
	}


	/// <summary>
	/// Enabling the Shovel tk2dButton here is the only place in this class that opens the first
	/// step.
	/// </summary>
	private IEnumerator Wait1(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		GameObject.Find("Digging-dialogue").GetComponent<Animator>().enabled=true;
		GameObject.Find("Shovel").GetComponent<Animator>().enabled=true;
		GameObject.Find("Shovel").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Advances the level when a tool or seed object overlaps a target. Names are compared exactly
	/// and are case-sensitive, so "shovel" here is a different object from the "Shovel" button.
	/// Most branches enable the next target's collider, and a trigger cannot fire on a disabled
	/// collider, so targets whose collider is still off do not react.
	/// </summary>
	void OnTriggerEnter2D(Collider2D Col){
		// Digging chain: grass a part, Grass 1, grass 2, grass 3. Each hit hides the current
		// patch, shows the next patch and enables its collider, and starts one soil animation,
		// from soil 1 to soil 4.
		if ((Col.gameObject.name == "shovel")&&(this.gameObject.name == "grass a part")) {
			Grass.SetActive (false);
			GameObject.Find ("Grass 1").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("Grass 1").GetComponent<BoxCollider2D> ().enabled = true;
			GameObject.Find("soil 1").GetComponent<Animator>().enabled=true;
		}
		if ((Col.gameObject.name == "shovel")&&(this.gameObject.name == "Grass 1")) {
			GameObject.Find ("Grass 1").GetComponent<BoxCollider2D> ().enabled = false;
			GameObject.Find ("Grass 1").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("grass 2").GetComponent<BoxCollider2D> ().enabled = true;
			GameObject.Find ("grass 2").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("soil 2").GetComponent<Animator>().enabled=true;
		}
		if ((Col.gameObject.name == "shovel")&&(this.gameObject.name == "grass 2")) {
			GameObject.Find ("grass 2").GetComponent<BoxCollider2D> ().enabled = false;
			GameObject.Find ("grass 2").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("grass 3").GetComponent<BoxCollider2D> ().enabled = true;
			GameObject.Find ("grass 3").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("soil 3").GetComponent<Animator>().enabled=true;
		}
		// Last dig. grass 4 is only shown, with no collider, which ends the dig chain. soil 4 and
		// Seed (4) get their colliders for the later steps, and Wait2 opens the seed step 1.5
		// seconds later.
		if ((Col.gameObject.name == "shovel")&&(this.gameObject.name == "grass 3")) {
			GameObject.Find ("grass 3").GetComponent<BoxCollider2D> ().enabled = false;
			GameObject.Find ("grass 3").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("grass 4").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find("soil 4").GetComponent<Animator>().enabled=true;
			GameObject.Find ("soil 4").GetComponent<BoxCollider2D> ().enabled = true;
			GameObject.Find("Seed (4)").GetComponent<BoxCollider2D>().enabled=true;

			coroutine = Wait2(1.5f);
			StartCoroutine(coroutine);
		}
		// Seed chain, driven by Seed (4) touching targets in the order Seed (3), Seed (1), Seed
		// (5), Seed (2), Seed (6). Each hit reveals that seed and enables the collider of the next
		// one.
		if ((Col.gameObject.name == "Seed (4)")&&(this.gameObject.name == "Seed (3)")) {
			GameObject.Find("Seed (3)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("Seed (1)").GetComponent<BoxCollider2D>().enabled=true;
		}
		if ((Col.gameObject.name == "Seed (4)")&&(this.gameObject.name == "Seed (1)")) {
			GameObject.Find("Seed (1)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("Seed (5)").GetComponent<BoxCollider2D>().enabled=true;
		}
		if ((Col.gameObject.name == "Seed (4)")&&(this.gameObject.name == "Seed (5)")) {
			GameObject.Find("Seed (5)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("Seed (2)").GetComponent<BoxCollider2D>().enabled=true;
		}
		if ((Col.gameObject.name == "Seed (4)")&&(this.gameObject.name == "Seed (2)")) {
			GameObject.Find("Seed (2)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("Seed (6)").GetComponent<BoxCollider2D>().enabled=true;
		}
		// The fifth seed starts Wait4, which removes Seed (4) and moves to raking after 1.5
		// seconds.
		if ((Col.gameObject.name == "Seed (4)")&&(this.gameObject.name == "Seed (6)")) {
			GameObject.Find("Seed (6)").GetComponent<SpriteRenderer>().enabled=true;
			coroutine = Wait4(1.5f);
			StartCoroutine(coroutine);
		}
		// Raking chain, running from soil 4 down to soil 1. Each hit slides that soil pile to a
		// local position, plays one Filling animation and enables the next soil collider. The
		// slide durations grow from 3 to 3.5, 4 and 4.5 seconds.
		if ((Col.gameObject.name == "Rakes (1)")&&(this.gameObject.name == "soil 4")) {
			iTween.MoveTo (GameObject.Find ("soil 4"), iTween.Hash ("position", new Vector3 (0.14f, -2.38f, 0), "time", 3, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
			GameObject.Find("Filling 1").GetComponent<Animator>().enabled=true;
			GameObject.Find("soil 3").GetComponent<BoxCollider2D>().enabled=true;
		}
		if ((Col.gameObject.name == "Rakes (1)")&&(this.gameObject.name == "soil 3")) {
			iTween.MoveTo (GameObject.Find ("soil 3"), iTween.Hash ("position", new Vector3 (0.58f, -2.30f, 0), "time", 3.5, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
			GameObject.Find("Filling 2").GetComponent<Animator>().enabled=true;
			GameObject.Find("soil 2").GetComponent<BoxCollider2D>().enabled=true;
		}
		if ((Col.gameObject.name == "Rakes (1)")&&(this.gameObject.name == "soil 2")) {
			iTween.MoveTo (GameObject.Find ("soil 2"), iTween.Hash ("position", new Vector3 (0.58f, -2.30f, 0), "time", 4, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
			GameObject.Find("Filling 3").GetComponent<Animator>().enabled=true;
			GameObject.Find("soil 1").GetComponent<BoxCollider2D>().enabled=true;
		}
		// Final rake. It hides Filling 1 to 3, leaving only Filling 4 visible, and Wait3 opens the
		// watering step 1.5 seconds later.
		if ((Col.gameObject.name == "Rakes (1)")&&(this.gameObject.name == "soil 1")) {
			iTween.MoveTo (GameObject.Find ("soil 1"), iTween.Hash ("position", new Vector3 (0.58f, -2.30f, 0), "time", 4.5, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
			GameObject.Find("Filling 4").GetComponent<Animator>().enabled=true;
			GameObject.Find("Filling 1").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("Filling 2").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("Filling 3").GetComponent<SpriteRenderer>().enabled=false;
			coroutine = Wait3(1.5f);
			StartCoroutine(coroutine);
		}
	}

	/// <summary>
	/// Hides the rake and enables the water prompt and the Water button, so Water becomes the next
	/// step.
	/// </summary>
	private IEnumerator Wait3(float waitTime) {
		yield return new WaitForSeconds(waitTime);

		GameObject.Find("Rakes (1)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Water-dialogue").GetComponent<Animator>().enabled=true;
		GameObject.Find("Water").GetComponent<Animator>().enabled=true;
		GameObject.Find("Water").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Nothing in this class calls it. When it runs, it hides the Shovel button and its prompt and
	/// shows the shovel sprite and sh. It also disables the button's tk2dButton, so the button
	/// cannot fire again.
	/// </summary>
	private void Shovell(){
		GameObject.Find("shovel").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Digging-dialogue").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Shovel").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Shovel").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("sh").GetComponent<SpriteRenderer>().enabled=true;
	}
	
	/// <summary>
	/// Runs 1.5 seconds after the last dig. It hides the shovel and opens the seed step by
	/// animating and enabling the Seed button.
	/// </summary>
	private IEnumerator Wait2(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		GameObject.Find("Seed-dialogue").GetComponent<Animator>().enabled=true;
		GameObject.Find("shovel").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Seed").GetComponent<Animator>().enabled=true;//enabled not active!
		GameObject.Find("Seed").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Turns Seed (4) off completely, collider included, so it cannot touch the seed targets again,
	/// then opens the raking step.
	/// </summary>
	private IEnumerator Wait4(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		GameObject.Find("Seed (4)").GetComponent<BoxCollider2D>().enabled=false;
		GameObject.Find("Seed (4)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Cover-the-seed-dialogue").GetComponent<Animator>().enabled=true;
		GameObject.Find("Rakes").GetComponent<Animator>().enabled=true;
		GameObject.Find("Rakes").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("se").GetComponent<SpriteRenderer>().enabled=true;
	}
	/// <summary>
	/// Closes the Seed button and its prompt, and shows Seed (4) with its collider. The seed
	/// branches of OnTriggerEnter2D then react to Seed (4).
	/// </summary>
	private void Seed(){
		GameObject.Find("Seed").GetComponent<Animator>().enabled=false;
		GameObject.Find("Seed").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("Seed-dialogue").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Seed (4)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Seed (4)").GetComponent<BoxCollider2D>().enabled=true;
	}
	/// <summary>
	/// Closes the Rakes button and shows Rakes (1). Enabling the soil 4 collider here makes the
	/// first raking target reachable.
	/// </summary>
	private void Rakes(){
		GameObject.Find("ra").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Rakes").GetComponent<Animator>().enabled=false;
		GameObject.Find("Rakes").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("Cover-the-seed-dialogue").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Rakes (1)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("soil 4").GetComponent<BoxCollider2D>().enabled=true;
	}

	/// <summary>
	/// Closes the Water button, plays the watering can, and schedules the rest of the level on one
	/// timeline measured from this call. Drops appear at 3.0, 3.2 and 3.4 s, ground water at 3.6,
	/// 4.0 and 4.4 s, the sunlight animation at 6 s, cleanup at 6.5 and 10 s, sun rays at 12 s,
	/// plants at 14 s, and the rays are hidden at 16 s.
	/// </summary>
	private void Water(){
		GameObject.Find("Water").GetComponent<Animator>().enabled=false;
		GameObject.Find("Water").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("Watering-Can").GetComponent<Animator>().enabled=true;
		GameObject.Find("Water-dialogue").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("wa").GetComponent<SpriteRenderer>().enabled=true;

		coroutine = Wait5(3.0f);
		StartCoroutine(coroutine);
		// The delays are not in call order: Wait7 runs at 3.2 s, before Wait6 at 3.4 s, so
		// Water-Drop (2) shows before Water-Drop (1).
		coroutine = Wait6(3.4f);
		StartCoroutine(coroutine);
		coroutine = Wait7(3.2f);
		StartCoroutine(coroutine);


		coroutine = Wait9(3.6f);
		StartCoroutine(coroutine);
		coroutine = Wait10(4.0f);
		StartCoroutine(coroutine);
		coroutine = Wait11(4.4f);
		StartCoroutine(coroutine);


		coroutine = Wait22(6f);
		StartCoroutine(coroutine);

		// Wait12 is started twice, at 6.5 and at 10 seconds. Both runs hide the same can, drop and
		// ground-water sprites.
		coroutine = Wait12(6.5f);
		StartCoroutine(coroutine);
		coroutine = Wait12(10f);
		StartCoroutine(coroutine);
		// At 12 s, Wait13 replaces the Sunlight sprite, whose animator Wait22 started at 6 s, with
		// the ground rays. Wait14 hides those rays at 16 s.
		coroutine = Wait13(12f);
		StartCoroutine(coroutine);

		coroutine = Wait23(14f);
		StartCoroutine(coroutine);
		coroutine = Wait14(16f);
		StartCoroutine(coroutine);
	}

	/// <summary>
	/// Wait5 to Wait11 each show a single sprite after the delay that Water passes in. They differ
	/// only in the object they reveal.
	/// </summary>
	private IEnumerator Wait5(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		GameObject.Find("Water-Drop").GetComponent<SpriteRenderer>().enabled=true;
	}
	private IEnumerator Wait6(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		GameObject.Find("Water-Drop (1)").GetComponent<SpriteRenderer>().enabled=true;
	}
	private IEnumerator Wait7(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		GameObject.Find("Water-Drop (2)").GetComponent<SpriteRenderer>().enabled=true;
	}
	private IEnumerator Wait9(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		GameObject.Find("Water-on-ground-2").GetComponent<SpriteRenderer>().enabled=true;
	}
	private IEnumerator Wait10(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		GameObject.Find("Water-on-ground-2-").GetComponent<SpriteRenderer>().enabled=true;
	}
	private IEnumerator Wait11(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		GameObject.Find("Water-on-ground-3").GetComponent<SpriteRenderer>().enabled=true;
	}
	/// <summary>
	/// Clears the watering can and every drop and ground-water sprite shown by Wait5 to Wait11.
	/// </summary>
	private IEnumerator Wait12(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		GameObject.Find("Watering-Can").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Water-on-ground-3").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Water-on-ground-2-").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Water-on-ground-2").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Water-Drop").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Water-Drop (1)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Water-Drop (2)").GetComponent<SpriteRenderer>().enabled=false;
	}
	private IEnumerator Wait13(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		GameObject.Find("Sun-Rays-on-ground").GetComponent<Animator>().enabled=true;
		GameObject.Find("Sunlight").GetComponent<SpriteRenderer>().enabled=false;
	}
	private IEnumerator Wait22(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		GameObject.Find("Sunlight").GetComponent<Animator>().enabled=true;
	}
	private IEnumerator Wait14(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		GameObject.Find("Sun-Rays-on-ground").GetComponent<SpriteRenderer>().enabled=false;
	}
	/// <summary>
	/// At 14 seconds, shows all twelve plant sprites and enables their tk2dButton components. It
	/// then hides the five seeds revealed by the seed chain.
	/// </summary>
	private IEnumerator Wait23(float waitTime) {//plants!
		yield return new WaitForSeconds(waitTime);
		GameObject.Find("plant-full (1)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("plant-full (1)").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("Plant-begining (2)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Plant-begining (2)").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("Plant-begining (3)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Plant-begining (3)").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("Plant-begining").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("plant-full").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Plant-begining (1)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Plant-begining").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("plant-full").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("Plant-begining (1)").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("Plant-begining").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("plant-full").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Plant-begining (1)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Plant-begining").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("plant-full").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("Plant-begining (1)").GetComponent<tk2dButton>().enabled=true;

		GameObject.Find("plant-full (3)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Plant-begining (7)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("plant-full (2)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Plant-begining (6)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Plant-begining (5)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Plant-begining (4)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("plant-full (3)").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("Plant-begining (7)").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("plant-full (2)").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("Plant-begining (6)").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("Plant-begining (5)").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("Plant-begining (4)").GetComponent<tk2dButton>().enabled=true;

		GameObject.Find("Seed (6)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Seed (5)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Seed (2)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Seed (3)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Seed (1)").GetComponent<SpriteRenderer>().enabled=false;
	}

	private void Peas() {
	}

	/// <summary>
	/// Hides VOlume-on and shows VOlume-off, with each button's tk2dButton toggled along with its
	/// sprite. Soundoff does the reverse, so after either call exactly one of the pair is visible
	/// and clickable.
	/// </summary>
	private void Sound(){
		GameObject.Find("VOlume-on").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("VOlume-on").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("VOlume-off").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("VOlume-off").GetComponent<tk2dButton>().enabled=true;
	}
	private void Soundoff(){
		GameObject.Find("VOlume-on").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("VOlume-on").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("VOlume-off").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("VOlume-off").GetComponent<tk2dButton>().enabled=false;
	}

	/// <summary>
	/// Undoes Home: hides the overlay and restores timeScale to 1, which lets paused WaitForSeconds
	/// timers continue.
	/// </summary>
	private void Resume(){
		Dark.SetActive(false);
		Time.timeScale = 1;
	}

	/// <summary>
	/// Shows an interstitial ad, then loads Main. timeScale is static and carries over to the next
	/// scene, so it is reset to 1 here. That last line still runs, because LoadScene completes on a
	/// later frame instead of ending this method.
	/// </summary>
	private void Home2() {
		ConsoliAds.Instance.ShowInterstitial(0);
		SceneManager.LoadScene("Main");
		Time.timeScale = 1;
		}
	/// <summary>
	/// Shows the bean info sprites. Wait27 then waits one second of scaled time before showing the
	/// ad and loading Scene1.
	/// </summary>
	private void Beans(){
		GameObject.Find("Been font").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("Bean").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("INFO").GetComponent<SpriteRenderer> ().enabled = true;
		coroutine = Wait27(1f);
		StartCoroutine(coroutine);
	}

	private IEnumerator Wait27(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		ConsoliAds.Instance.ShowInterstitial(0);
		SceneManager.LoadScene("Scene1");
	}

	/// <summary>
	/// Resets timeScale like Home2, so coming here from the pause screen loads Market with time
	/// running.
	/// </summary>
	private void Markets(){
		ConsoliAds.Instance.ShowInterstitial(0);
		Dark.SetActive(false);
		SceneManager.LoadScene("Market");
		Time.timeScale = 1;
	}
	/// <summary>
	/// Shows the completion board and star (1), hides 0 (1), shows 5, and disables all twelve plant
	/// buttons, so no plant responds while the board is up. The stars star, star (2) and star (3)
	/// follow at 1, 2 and 3 seconds. At 5 seconds Wait57 hides all four stars and opens the exit
	/// buttons.
	/// </summary>
	private void levelcomplete(){
		GameObject.Find ("sun shine").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("wooden board").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("BEan").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("font").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("star (1)").GetComponent<SpriteRenderer> ().enabled = true;

		GameObject.Find("plant-full (3)").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("Plant-begining (7)").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("plant-full (2)").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("Plant-begining (6)").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("Plant-begining (5)").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("Plant-begining (4)").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("Plant-begining").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("plant-full").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("Plant-begining (1)").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("Plant-begining (3)").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("Plant-begining (2)").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("plant-full (1)").GetComponent<tk2dButton>().enabled=false;

		GameObject.Find("0 (1)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("5").GetComponent<SpriteRenderer>().enabled=true;
		coroutine = Wait54(1f);
		StartCoroutine(coroutine);
		coroutine = Wait55(2f);
		StartCoroutine(coroutine);
		coroutine = Wait56(3f);
		StartCoroutine(coroutine);
		coroutine = Wait57(5f);
		StartCoroutine(coroutine);
	}
	private IEnumerator Wait54(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		GameObject.Find ("star").GetComponent<SpriteRenderer> ().enabled = true;
	}
	private IEnumerator Wait55(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		GameObject.Find ("star (2)").GetComponent<SpriteRenderer> ().enabled = true;
	}
	private IEnumerator Wait56(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		GameObject.Find ("star (3)").GetComponent<SpriteRenderer> ().enabled = true;
	}
	private IEnumerator Wait57(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		GameObject.Find ("star (3)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("star (2)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("star (1)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("star").GetComponent<SpriteRenderer> ().enabled = false;
		// The Market and Home buttons become visible and clickable only here, after the stars are
		// cleared, so leaving the level waits for the star sequence.
		GameObject.Find("Market button (1)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Home button (1)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("Market button (1)").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("Home button (1)").GetComponent<tk2dButton>().enabled=true;
	}
}
