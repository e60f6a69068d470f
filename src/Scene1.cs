/*
 * Runs a timed gardening tutorial: tools slide into view, then the player digs, sows, covers and
 * waters, and after that plants grow and a result board with stars appears. Progress lives in the
 * scene rather than in fields: each step turns on the renderer, collider, animator or button of
 * the next object, found by name, and turns off the one before. Button handlers begin a step,
 * trigger contacts between a dragged tool and a target move it along, and delayed coroutines
 * unlock the next tool. The trigger handler checks its own object's name, so one instance can sit
 * on each target and react only to its own contacts. Pausing sets timeScale to 0, which also holds
 * every pending WaitForSeconds until Resume.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class Scene1 : MonoBehaviour {

	/// <summary>
	/// Holds only the most recently created coroutine. Reassigning it does not stop coroutines
	/// already passed to StartCoroutine, so several delays can run at once.
	/// </summary>
	IEnumerator coroutine;
	/// <summary>
	/// Set in the Inspector. Grass is deactivated directly, and Dark is the pause overlay toggled
	/// by Home, Resume and Markets; Market is not used in the shown methods.
	/// </summary>
	public GameObject Grass,Dark,Market; 


	// Use this for initialization
	void Start () {
		// Tween durations rise from 2 s to 4.5 s, so the five items land one after another;
		// positions are local because islocal is true.
		iTween.MoveTo (GameObject.Find("market"), iTween.Hash("position", new Vector3(4.14f, 0.42f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find("Water"), iTween.Hash("position", new Vector3(4.21f, 1.82f, 0),"time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find("Seed"), iTween.Hash("position", new Vector3(4.21f, 0.95f, 0), "time", 3.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find("Rakes"), iTween.Hash("position", new Vector3(4.21f, -0.12f, 0), "time", 4f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find("Shovel"), iTween.Hash("position", new Vector3(4.19f, -1.07f, 0), "time", 4.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		// After 3 s the Digging dialogue and the Shovel button come alive, the first step the
		// player can take.
		coroutine = Wait1(3.0f);
		StartCoroutine (coroutine);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Shows an interstitial ad, then covers the scene with Dark and freezes time. Because
	/// WaitForSeconds counts scaled time, every pending Wait coroutine stalls until Resume sets
	/// timeScale back to 1.
	/// </summary>
	void Home(){
		ConsoliAds.Instance.ShowInterstitial (0);
		Dark.SetActive (true);
		Time.timeScale = 0;
	}

	/// <summary>
	/// Unlocks the shovel step. The Shovel button stays disabled until this runs, so digging cannot
	/// begin before the intro tweens have mostly finished.
	/// </summary>
	IEnumerator Wait1(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("Digging-dialogue").GetComponent<Animator> ().enabled =true;
		GameObject. Find ("Shovel").GetComponent<Animator> ().enabled =true;
		GameObject. Find ("Shovel").GetComponent<tk2dButton> ().enabled =true;
	}

	/// <summary>
	/// Each branch pairs the colliding object's name with this object's name, so only the instance
	/// on the matching target reacts. Steps are hidden by turning off renderers and colliders
	/// instead of deactivating objects, because GameObject.Find returns only active objects and
	/// later steps look them up again.
	/// </summary>
	void OnTriggerEnter2D(Collider2D Col){
		// First dig: the shovel touching the grass patch hides it through the Grass field and
		// enables Grass 1's collider, so the next contact lands on Grass 1. Each later branch
		// moves one step along Grass 1, grass 2, grass 3.
		if(Col.gameObject.name == "shovel"  & this.gameObject.name == "grass a part"){				
			Grass.SetActive (false);
			GameObject. Find ("Grass 1").GetComponent<SpriteRenderer> ().enabled =true;
			GameObject. Find ("Grass 1").GetComponent<BoxCollider2D> ().enabled =true;
			GameObject. Find ("soil 1").GetComponent<Animator> ().enabled =true;

		}
		if(Col.gameObject.name == "shovel"  & this.gameObject.name == "Grass 1"){				
			GameObject. Find ("Grass 1").GetComponent<BoxCollider2D> ().enabled =false;
			GameObject. Find ("Grass 1").GetComponent<SpriteRenderer> ().enabled =false;
			GameObject. Find ("grass 2").GetComponent<BoxCollider2D> ().enabled =true;
			GameObject. Find ("grass 2").GetComponent<SpriteRenderer> ().enabled =true;
			GameObject. Find ("soil 2").GetComponent<Animator> ().enabled =true;

		}
		if(Col.gameObject.name == "shovel"  & this.gameObject.name == "grass 2"){				
			GameObject. Find ("grass 2").GetComponent<BoxCollider2D> ().enabled =false;
			GameObject. Find ("grass 2").GetComponent<SpriteRenderer> ().enabled =false;
			GameObject. Find ("grass 3").GetComponent<BoxCollider2D> ().enabled =true;
			GameObject. Find ("grass 3").GetComponent<SpriteRenderer> ().enabled =true;
			GameObject. Find ("soil 3").GetComponent<Animator> ().enabled =true;

		}

		// Last dig. It turns on soil 4's collider, used later by the rake, and Seed (4)'s
		// collider, then after 1.5 s Wait2 unlocks the Seed button.
		if(Col.gameObject.name == "shovel"  & this.gameObject.name == "grass 3"){				
			GameObject. Find ("grass 3").GetComponent<BoxCollider2D> ().enabled =false;
			GameObject. Find ("grass 3").GetComponent<SpriteRenderer> ().enabled =false;
			GameObject. Find ("grass 4").GetComponent<SpriteRenderer> ().enabled =true;
			GameObject. Find ("soil 4").GetComponent<Animator> ().enabled =true;
			GameObject. Find ("soil 4").GetComponent<BoxCollider2D> ().enabled =true;
			GameObject. Find ("Seed (4)").GetComponent<BoxCollider2D> ().enabled =true;
			coroutine = Wait2(1.5f);
			StartCoroutine (coroutine);
		}

		// Sowing chain: the dragged Seed (4) touching a hole shows its seed and enables only the
		// next hole's collider, so holes fill in the fixed order 3, 1, 5, 2, 6.
		if(Col.gameObject.name == "Seed (4)"  & this.gameObject.name == "Seed (3)"){				
			GameObject. Find ("Seed (3)").GetComponent<SpriteRenderer> ().enabled=true;	
			GameObject. Find ("Seed (1)").GetComponent<BoxCollider2D> ().enabled =true;
		}
		if(Col.gameObject.name == "Seed (4)"  & this.gameObject.name == "Seed (1)"){				
			GameObject. Find ("Seed (1)").GetComponent<SpriteRenderer> ().enabled=true;	
			GameObject. Find ("Seed (5)").GetComponent<BoxCollider2D> ().enabled =true;
		}
		if(Col.gameObject.name == "Seed (4)"  & this.gameObject.name == "Seed (5)"){				
			GameObject. Find ("Seed (5)").GetComponent<SpriteRenderer> ().enabled=true;	
			GameObject. Find ("Seed (2)").GetComponent<BoxCollider2D> ().enabled =true;
		}

		if(Col.gameObject.name == "Seed (4)"  & this.gameObject.name == "Seed (2)"){				
			GameObject. Find ("Seed (2)").GetComponent<SpriteRenderer> ().enabled=true;	
			GameObject. Find ("Seed (6)").GetComponent<BoxCollider2D> ().enabled =true;
		}
		// Sixth and final seed; 1.5 s later Wait4 hides the dragged seed and unlocks the rake.
		if(Col.gameObject.name == "Seed (4)"  & this.gameObject.name == "Seed (6)"){				
			GameObject. Find ("Seed (6)").GetComponent<SpriteRenderer> ().enabled=true;	
			coroutine = Wait4(1.5f);
			StartCoroutine (coroutine);
		}
		// Covering the seeds: Rakes (1) touching ROKA swaps in the second rake sprite and starts
		// the filling animations in stages. Filling 1 starts at once, Filling 2 at 2.0 s, Filling
		// 3 at 2.5 s and Filling 4 at 3.0 s, each stage hiding one soil sprite.
		if (Col.gameObject.name == "Rakes (1)"  & this.gameObject.name == "ROKA") {
			GameObject.Find ("Rakes (2)").GetComponent<SpriteRenderer> ().enabled = true;	
			GameObject.Find ("soil 4").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("Rakes (1)").GetComponent<SpriteRenderer> ().enabled = false;
			coroutine = Wait157(2.0f);
			StartCoroutine (coroutine);
			coroutine = Wait158(2.5f);
			StartCoroutine (coroutine);
			coroutine = Wait159(3.0f);
			StartCoroutine (coroutine);
			// Wait3 at 2.5 s unlocks watering; Wait159 at 3.0 s unlocks it too unless Water was
			// tapped in between.
			coroutine = Wait3(2.5f);
			StartCoroutine (coroutine);
			GameObject. Find ("Filling 1").GetComponent<Animator> ().enabled = true;




		}

		// Rake touching soil 1 skips to the last filling and hides the first three, then 2.5 s
		// later Wait3 unlocks watering.
		if(Col.gameObject.name == "Rakes (1)"  & this.gameObject.name == "soil 1"){	
			
			GameObject. Find ("Filling 4").GetComponent<Animator> ().enabled = true;
			GameObject. Find ("Filling 1").GetComponent<SpriteRenderer> ().enabled=false;	
			GameObject. Find ("Filling 2").GetComponent<SpriteRenderer> ().enabled=false;	
			GameObject. Find ("Filling 3").GetComponent<SpriteRenderer> ().enabled=false;	
			coroutine = Wait3(2.5f);
			StartCoroutine (coroutine);

		}

	}
	/// <summary>
	/// Hides the second rake sprite and enables the Water dialogue and the Water button's animator
	/// and tk2dButton.
	/// </summary>
	IEnumerator Wait3(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("Rakes (2)").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject. Find ("Water-dialogue").GetComponent<Animator> ().enabled =true;
		GameObject. Find ("Water").GetComponent<Animator> ().enabled =true;
		GameObject. Find ("Water").GetComponent<tk2dButton> ().enabled =true;
	}
	/// <summary>
	/// Handler for the Shovel button: hides the button and its dialogue and shows the shovel sprite
	/// that triggers the digging contacts. It also shows the sprite on the object named sh.
	/// </summary>
	void Shovell(){
		GameObject. Find ("shovel").GetComponent<SpriteRenderer>().enabled=true;
			GameObject. Find ("Digging-dialogue").GetComponent<SpriteRenderer>().enabled=false;
			GameObject. Find ("Shovel").GetComponent<SpriteRenderer>().enabled=false;
			GameObject. Find ("Shovel").GetComponent<tk2dButton>().enabled=false;
		GameObject. Find ("sh").GetComponent<SpriteRenderer> ().enabled =true;
	}
	/// <summary>
	/// Runs 1.5 s after the last dig: hides the shovel and enables the Seed dialogue and Seed
	/// button.
	/// </summary>
	IEnumerator Wait2(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
	    	GameObject. Find ("Seed-dialogue").GetComponent<Animator> ().enabled =true;
			GameObject. Find ("shovel").GetComponent<SpriteRenderer>().enabled=false;
			GameObject. Find ("Seed").GetComponent<Animator> ().enabled =true;
		GameObject. Find ("Seed").GetComponent<tk2dButton> ().enabled =true;
	}
	/// <summary>
	/// Runs 1.5 s after the sixth seed. Disabling Seed (4)'s collider stops further sowing contacts
	/// before the rake step begins.
	/// </summary>
	IEnumerator Wait4(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("Seed (4)").GetComponent<BoxCollider2D>().enabled =false;
		GameObject. Find ("Seed (4)").GetComponent<SpriteRenderer> ().enabled =false;
		GameObject. Find ("Cover-the-seed-dialogue").GetComponent<Animator> ().enabled =true;
		GameObject. Find ("Rakes").GetComponent<Animator> ().enabled =true;
		GameObject. Find ("Rakes").GetComponent<tk2dButton> ().enabled =true;
		GameObject. Find ("se").GetComponent<SpriteRenderer> ().enabled =true;
	}
	/// <summary>
	/// Handler for the Seed button: disables the button and shows Seed (4) with its collider so it
	/// can be dragged onto the holes.
	/// </summary>
	void Seed(){
		GameObject. Find ("Seed").GetComponent<Animator> ().enabled =false;
		GameObject. Find ("Seed").GetComponent<tk2dButton> ().enabled =false;
		GameObject. Find ("Seed-dialogue").GetComponent<SpriteRenderer>().enabled=false;
		GameObject. Find ("Seed (4)").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject. Find ("Seed (4)").GetComponent<BoxCollider2D> ().enabled=true;
	}
	/// <summary>
	/// Handler for the Rakes button: shows Rakes (1) and enables soil 4's collider for the covering
	/// contacts.
	/// </summary>
	void Rakes(){
		GameObject. Find ("ra").GetComponent<SpriteRenderer> ().enabled =true;
		GameObject. Find ("Rakes").GetComponent<Animator> ().enabled =false;
		GameObject. Find ("Rakes").GetComponent<tk2dButton> ().enabled =false;
		GameObject. Find ("Cover-the-seed-dialogue").GetComponent<SpriteRenderer>().enabled=false;
		GameObject. Find ("Rakes (1)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject. Find ("soil 4").GetComponent<BoxCollider2D>().enabled=true;
	}

	/// <summary>
	/// Handler for the Water button. It reports completion first, then plays the watering and
	/// growth sequence on a fixed schedule measured from the tap, in scaled seconds.
	/// </summary>
	void Water(){
		// Called at the moment of tapping, before any of the animation below has played.
		GamePlayHandlerCity.instance.LevelComplete ();
		GameObject. Find ("Water").GetComponent<Animator> ().enabled =false;
		GameObject. Find ("Water").GetComponent<tk2dButton> ().enabled =false;
		GameObject. Find ("Watering-Can").GetComponent<Animator> ().enabled =true;
		GameObject. Find ("Water-dialogue").GetComponent<SpriteRenderer>().enabled=false;
		GameObject. Find ("wa").GetComponent<SpriteRenderer> ().enabled =true;
		// Timeline: drops at 3.0, 3.2 and 3.4 s, water1 at 3.3 s, ground water at 3.4 to 3.8 s,
		// all water hidden at 4.5 s, sunlight at 4.8 s, sun rays at 6 s, first plants at 10 s,
		// second plants at 12 s, rays hidden at 14 s, result board at 15 s.
		coroutine = Wait5(3.0f);
		StartCoroutine (coroutine);
		coroutine = Wait6(3.4f);
		StartCoroutine (coroutine);
		coroutine = Wait7(3.2f);
		StartCoroutine (coroutine);
		coroutine = Wait19(3.3f);
		StartCoroutine (coroutine);
		coroutine = Wait9(3.4f);
		StartCoroutine (coroutine);
		coroutine = Wait10(3.5f);
		StartCoroutine (coroutine);
		coroutine = Wait11(3.8f);
		StartCoroutine (coroutine);
		coroutine = Wait12(4.5f);
		StartCoroutine (coroutine);
		coroutine = Wait22(4.8f);
		StartCoroutine (coroutine);
		coroutine = Wait13(6f);
		StartCoroutine (coroutine);
		coroutine = Wait23(10.0f);
		StartCoroutine (coroutine);
		coroutine = Wait123(12.0f);
		StartCoroutine (coroutine);
		coroutine = Wait14(14.0f);
		StartCoroutine (coroutine);
		coroutine = Wait124(15.0f);
		StartCoroutine (coroutine);



	}


	IEnumerator Wait5(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("Water-Drop").GetComponent<SpriteRenderer> ().enabled =true;
	}
	IEnumerator Wait6(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("Water-Drop (1)").GetComponent<SpriteRenderer> ().enabled =true;
	}
	IEnumerator Wait7(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("Water-Drop (2)").GetComponent<SpriteRenderer> ().enabled =true;
	}
	IEnumerator Wait19(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("water1").GetComponent<SpriteRenderer> ().enabled =true;
	}
	IEnumerator Wait9(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("Water-on-ground-2").GetComponent<SpriteRenderer> ().enabled =true;
	}
	IEnumerator Wait10(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("Water-on-ground-2-").GetComponent<SpriteRenderer> ().enabled =true;
	}
	IEnumerator Wait11(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("Water-on-ground-3").GetComponent<SpriteRenderer> ().enabled =true;
	}
	/// <summary>
	/// At 4.5 s clears the can and every water sprite that Wait5 through Wait11 showed.
	/// </summary>
	IEnumerator Wait12(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("Watering-Can").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject. Find ("water1").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject. Find ("Water-Drop").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject. Find ("Water-on-ground-3").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject. Find ("Water-on-ground-2-").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject. Find ("Water-on-ground-2").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject. Find ("Water-Drop").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject. Find ("Water-Drop (1)").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject. Find ("Water-Drop (2)").GetComponent<SpriteRenderer> ().enabled=false;
	}
	/// <summary>
	/// Starts the Sunlight animator at 4.8 s; Wait13 hides its sprite at 6 s as the ground rays
	/// begin.
	/// </summary>
	IEnumerator Wait22(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("Sunlight").GetComponent<Animator> ().enabled =true;
	}
	IEnumerator Wait13(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);

		GameObject. Find ("Sun-Rays-on-ground").GetComponent<Animator> ().enabled =true;
		GameObject. Find ("Sunlight").GetComponent<SpriteRenderer> ().enabled =false;
	
	}
	/// <summary>
	/// At 10 s replaces the five visible sown seeds with the first plant stage.
	/// </summary>
	IEnumerator Wait23(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("plant1").GetComponent<SpriteRenderer> ().enabled =true;
		GameObject. Find ("plant2").GetComponent<SpriteRenderer> ().enabled =true;
		GameObject. Find ("plant3").GetComponent<SpriteRenderer> ().enabled =true;
		GameObject. Find ("plant4").GetComponent<SpriteRenderer> ().enabled =true;
		GameObject. Find ("plant5").GetComponent<SpriteRenderer> ().enabled =true;
		GameObject. Find ("plant6").GetComponent<SpriteRenderer> ().enabled =true;
		GameObject. Find ("Seed (1)").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject. Find ("Seed (2)").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject. Find ("Seed (3)").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject. Find ("Seed (5)").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject. Find ("Seed (6)").GetComponent<SpriteRenderer> ().enabled=false;

	}
	/// <summary>
	/// At 12 s swaps each plant for its (1) counterpart, the second growth stage.
	/// </summary>
	IEnumerator Wait123(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("plant1 (1)").GetComponent<SpriteRenderer> ().enabled =true;
		GameObject. Find ("plant2 (1)").GetComponent<SpriteRenderer> ().enabled =true;
		GameObject. Find ("plant3 (1)").GetComponent<SpriteRenderer> ().enabled =true;
		GameObject. Find ("plant4 (1)").GetComponent<SpriteRenderer> ().enabled =true;
		GameObject. Find ("plant5 (1)").GetComponent<SpriteRenderer> ().enabled =true;
		GameObject. Find ("plant6 (1)").GetComponent<SpriteRenderer> ().enabled =true;
		GameObject. Find ("plant1").GetComponent<SpriteRenderer> ().enabled =false;
		GameObject. Find ("plant2").GetComponent<SpriteRenderer> ().enabled =false;
		GameObject. Find ("plant3").GetComponent<SpriteRenderer> ().enabled =false;
		GameObject. Find ("plant4").GetComponent<SpriteRenderer> ().enabled =false;
		GameObject. Find ("plant5").GetComponent<SpriteRenderer> ().enabled =false;
		GameObject. Find ("plant6").GetComponent<SpriteRenderer> ().enabled =false;

	}

	/// <summary>
	/// At 14 s hides the sun rays started at 6 s.
	/// </summary>
	IEnumerator Wait14(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("Sun-Rays-on-ground").GetComponent<SpriteRenderer> ().enabled=false;
	}
	void Peas(){
		
	}
	/// <summary>
	/// Swaps the visible volume button from on to off, both sprite and tk2dButton; Soundoff does
	/// the reverse. No audio is changed in these methods.
	/// </summary>
	void Sound(){
		GameObject. Find ("VOlume-on").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject. Find ("VOlume-on").GetComponent<tk2dButton> ().enabled =false;
		GameObject. Find ("VOlume-off").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject. Find ("VOlume-off").GetComponent<tk2dButton> ().enabled =true;

	}
	void Soundoff(){
		GameObject. Find ("VOlume-on").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject. Find ("VOlume-on").GetComponent<tk2dButton> ().enabled =true;
		GameObject. Find ("VOlume-off").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject. Find ("VOlume-off").GetComponent<tk2dButton> ().enabled =false;
	}
	/// <summary>
	/// Undoes Home: hides the overlay and restores timeScale so stalled coroutines continue.
	/// </summary>
	void Resume()
	{
		Dark.SetActive (false);
		Time.timeScale = 1;
	}
	/// <summary>
	/// Leaves for the Main scene. timeScale is reset because the value persists across scene loads
	/// and this may be called from the paused state.
	/// </summary>
	void Home2()
	{
		ConsoliAds.Instance.ShowInterstitial (0);
		SceneManager.LoadScene ("Main");	
		Time.timeScale = 1;
	}
	/// <summary>
	/// Shows the bean labels, then after 1 s Wait27 reloads this scene.
	/// </summary>
	void Beans()
	{	

		GameObject. Find ("Been font").GetComponent<SpriteRenderer> ().enabled =true;
		GameObject. Find ("Bean").GetComponent<SpriteRenderer> ().enabled =true;
		GameObject. Find ("INFO").GetComponent<SpriteRenderer> ().enabled =true;
		coroutine = Wait27 (1.0f);
		StartCoroutine (coroutine);

	}
	/// <summary>
	/// Reloads Scene1 from scratch, so every renderer and collider returns to its scene default. It
	/// waits in scaled time, so it never fires while paused.
	/// </summary>
	IEnumerator Wait27(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);

		ConsoliAds.Instance.ShowInterstitial (0);
		SceneManager.LoadScene ("Scene1");
	}
	/// <summary>
	/// Resets timeScale to 1 as Home2 does, so Market does not start frozen when left from the
	/// pause screen.
	/// </summary>
	void Markets()
	{
		ConsoliAds.Instance.ShowInterstitial (0);
		Dark.SetActive (false);
		SceneManager.LoadScene ("Market");
		Time.timeScale = 1;
	}
	/// <summary>
	/// At 15 s after watering shows the result board with one star; the rest follow at 16, 17 and
	/// 18 s, and at 20 s Wait57 swaps the stars for the buttons.
	/// </summary>
	IEnumerator Wait124(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("sun shine").GetComponent<SpriteRenderer>().enabled=true;
		GameObject. Find ("wooden board").GetComponent<SpriteRenderer>().enabled=true;
		Debug.Log ("boardshown");
		GameObject. Find ("BEan").GetComponent<SpriteRenderer>().enabled=true;
		GameObject. Find ("font").GetComponent<SpriteRenderer>().enabled=true;
		GameObject. Find ("star (1)").GetComponent<SpriteRenderer>().enabled=true;
		coroutine = Wait54(1.0f);
		StartCoroutine (coroutine);
		coroutine = Wait55(2.0f);
		StartCoroutine (coroutine);
		coroutine = Wait56(3.0f);
		StartCoroutine (coroutine);
		coroutine = Wait57(5.0f);
		StartCoroutine (coroutine);
		Debug.Log ("LLLLLLLLLLLLLLLL");
	}
	IEnumerator Wait54(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("star").GetComponent<SpriteRenderer>().enabled=true;
	}
	IEnumerator Wait55(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("star (2)").GetComponent<SpriteRenderer>().enabled=true;
	}
	IEnumerator Wait56(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("star (3)").GetComponent<SpriteRenderer>().enabled=true;
	}
	/// <summary>
	/// Hides all four stars and enables the Market and Home buttons, the last step of the level.
	/// </summary>
	IEnumerator Wait57(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("star (3)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject. Find ("star (2)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject. Find ("star (1)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject. Find ("star").GetComponent<SpriteRenderer>().enabled=false;

		GameObject. Find ("Market button (1)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject. Find ("Home button (1)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject. Find ("Market button (1)").GetComponent<tk2dButton>().enabled=true;
		GameObject. Find ("Home button (1)").GetComponent<tk2dButton>().enabled=true;
	}
	/// <summary>
	/// At 2.0 s after the ROKA contact hides soil 3 and starts the second filling.
	/// </summary>
	IEnumerator Wait157(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("soil 3").GetComponent<SpriteRenderer> ().enabled =false;
		GameObject. Find ("Filling 2").GetComponent<Animator> ().enabled =true;
	
	}
	/// <summary>
	/// At 2.5 s after the ROKA contact hides soil 2 and starts the third filling.
	/// </summary>
	IEnumerator Wait158(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("soil 2").GetComponent<SpriteRenderer> ().enabled =false;
		GameObject. Find ("Filling 3").GetComponent<Animator> ().enabled =true;

	}
	/// <summary>
	/// At 3.0 s the fill is complete. It hides the intermediate fillings and the rake, and unlocks
	/// watering unless the Water button was already tapped.
	/// </summary>
	IEnumerator Wait159(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject. Find ("soil 1").GetComponent<SpriteRenderer> ().enabled =false;
		GameObject. Find ("Filling 4").GetComponent<Animator> ().enabled =true;
		GameObject. Find ("Filling 1").GetComponent<SpriteRenderer> ().enabled=false;	
		GameObject. Find ("Filling 2").GetComponent<SpriteRenderer> ().enabled=false;	
		GameObject. Find ("Filling 3").GetComponent<SpriteRenderer> ().enabled=false;	
		GameObject. Find ("Rakes (1)").GetComponent<SpriteRenderer> ().enabled=false;	
		// Water() enables this animator, so its state tells whether watering has already begun.
		if (!GameObject. Find ("Watering-Can").GetComponent<Animator> ().enabled) {
			GameObject. Find ("Water").GetComponent<Animator> ().enabled =true;
			GameObject. Find ("Water").GetComponent<tk2dButton> ().enabled =true;
		}

	}


}
