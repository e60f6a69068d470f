/*
 * Shows one crop panel at a time on a market screen and starts levels from it. Each selector
 * method from Beans to Carrot activates one of nine inspector-assigned GameObject fields and
 * deactivates the other eight. Every selector except Beans also switches on the button and sprite
 * renderer of the scene object named "pay to unlock". A second set of methods, from Bean to Staw,
 * requests an interstitial through ConsoliAds and then loads one of Scene1 to Scene9. No method in
 * the class calls another, so whatever invokes them sets the call order, and the GameObject fields
 * are the only state they share.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;
public class Market : MonoBehaviour
{
    private IEnumerator coroutine;
    private void Start()
    {
       
    }
    private void Update()
    { 
      
    }

    /// <summary>
    /// Unlike the other selectors, this one leaves "pay to unlock" untouched. That object stays
    /// enabled if another selector ran earlier, or keeps its scene state if none did.
    /// </summary>
    private void Beans()
    {
        peas.SetActive(true);
        onion.SetActive(false);
        garlic.SetActive(false);
        turnip.SetActive(false);
        mooli.SetActive(false);
        sunflower.SetActive(false);
        corn.SetActive(false);
        stawberry.SetActive(false);
        carrot.SetActive(false);
           
    }

    private void Play()
    {
        
    }
    private void Garlic()
    {
        // GameObject.Find matches by exact name and skips inactive objects. If "pay to unlock" is
        // inactive or missing, Find returns null and GetComponent throws. The lookup runs twice,
        // once for each component it enables.
        GameObject.Find("pay to unlock").GetComponent<tk2dButton>().enabled = true;  
        GameObject.Find("pay to unlock").GetComponent<SpriteRenderer>().enabled = true;
        
        peas.SetActive(false);
        onion.SetActive(false);
        garlic.SetActive(true);
        turnip.SetActive(false);
        mooli.SetActive(false);
        sunflower.SetActive(false);
        corn.SetActive(false);
        stawberry.SetActive(false);
        carrot.SetActive(false);
   
    }

    private void Onion()
    {
       
        GameObject.Find("pay to unlock").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("pay to unlock").GetComponent<SpriteRenderer>().enabled = true;
        
        peas.SetActive(false);
        onion.SetActive(true);
        // This lookup runs only after onion is activated. If the play button sits under the onion
        // object, searching before activation would miss it, because Find ignores inactive
        // objects.
        GameObject.Find("onionPLay-button").GetComponent<tk2dButton>().enabled = true;
        garlic.SetActive(false);
        turnip.SetActive(false);
        mooli.SetActive(false);
        sunflower.SetActive(false);
        corn.SetActive(false);
        stawberry.SetActive(false);
        carrot.SetActive(false);
     
    }

    private void Turnip()
    {
        GameObject.Find("pay to unlock").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("pay to unlock").GetComponent<SpriteRenderer>().enabled = true;

        peas.SetActive(false);
        onion.SetActive(false);
        garlic.SetActive(false);
        turnip.SetActive(true);
        mooli.SetActive(false);
        sunflower.SetActive(false);
        corn.SetActive(false);
        stawberry.SetActive(false);
        carrot.SetActive(false);
       
    }
    private void Mooli()
    {
        GameObject.Find("pay to unlock").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("pay to unlock").GetComponent<SpriteRenderer>().enabled = true;

        peas.SetActive(false);
        onion.SetActive(false);
        garlic.SetActive(false);
        turnip.SetActive(false);
        mooli.SetActive(true);
        sunflower.SetActive(false);
        corn.SetActive(false);
        stawberry.SetActive(false);
        carrot.SetActive(false);
      
    }

    private void Sunflower()
    {
        GameObject.Find("pay to unlock").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("pay to unlock").GetComponent<SpriteRenderer>().enabled = true;

        peas.SetActive(false);
        onion.SetActive(false);
        garlic.SetActive(false);
        turnip.SetActive(false);
        mooli.SetActive(false);
        sunflower.SetActive(true);
        corn.SetActive(false);
        stawberry.SetActive(false);
        carrot.SetActive(false);
    }

    private void Corn()
    {
        GameObject.Find("pay to unlock").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("pay to unlock").GetComponent<SpriteRenderer>().enabled = true;

        peas.SetActive(false);
        onion.SetActive(false);
        garlic.SetActive(false);
        turnip.SetActive(false);
        mooli.SetActive(false);
        sunflower.SetActive(false);
        corn.SetActive(true);
        stawberry.SetActive(false);
        carrot.SetActive(false);
    }

    private void Stawberry()
    {
        GameObject.Find("pay to unlock").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("pay to unlock").GetComponent<SpriteRenderer>().enabled = true;

        peas.SetActive(false);
        onion.SetActive(false);
        garlic.SetActive(false);
        turnip.SetActive(false);
        mooli.SetActive(false);
        sunflower.SetActive(false);
        corn.SetActive(false);
        stawberry.SetActive(true);
        carrot.SetActive(false);
    }

    private void Carrot()
    {
        GameObject.Find("pay to unlock").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("pay to unlock").GetComponent<SpriteRenderer>().enabled = true;

        peas.SetActive(false);
        onion.SetActive(false);
        garlic.SetActive(false);
        turnip.SetActive(false);
        mooli.SetActive(false);
        sunflower.SetActive(false);
        corn.SetActive(false);
        stawberry.SetActive(false);
        carrot.SetActive(true);
    }

    /// <summary>
    /// The scene load is issued straight after the ad request, in the same call. A single-mode
    /// LoadScene replaces the current scene, which destroys this component along with it. "Scene1"
    /// must be in the build's scene list, or Unity logs an error and stays on the market screen.
    /// </summary>
    private void Bean()
     {
        ConsoliAds.Instance.ShowInterstitial(0);
        SceneManager.LoadScene("Scene1");
     }
    
     /// <summary>
     /// Same pattern as Bean but loads Scene2. The remaining loaders differ only in the scene name:
     /// Turnipp loads Scene4, Carrott Scene5, Dukin Scene6 and Staw Scene9.
     /// </summary>
     private void Onionn()
     {
        ConsoliAds.Instance.ShowInterstitial(0);
        SceneManager.LoadScene("Scene2");
     }
    
     private void Garlicc()
     {
        ConsoliAds.Instance.ShowInterstitial(0);
        SceneManager.LoadScene("Scene3");
     }
 
     private void Turnipp()
     {
        ConsoliAds.Instance.ShowInterstitial(0);
         SceneManager.LoadScene("Scene4");
     }

     private void Carrott()
     {
        ConsoliAds.Instance.ShowInterstitial(0);
         SceneManager.LoadScene("Scene5");
     }
 
     private void Dukin()
     {
        ConsoliAds.Instance.ShowInterstitial(0);
         SceneManager.LoadScene("Scene6");
     }

     private void Sunflo()
     {
        ConsoliAds.Instance.ShowInterstitial(0);
         SceneManager.LoadScene("Scene7");
     }

     private void Cornnn()
     {
        ConsoliAds.Instance.ShowInterstitial(0);
         SceneManager.LoadScene("Scene8");
     }
 
     private void Staw()
     {
        ConsoliAds.Instance.ShowInterstitial(0);
         SceneManager.LoadScene("Scene9");

     }

     /// <summary>
     /// These are set in the inspector. Each selector calls SetActive on all nine crop fields,
     /// which do not include lockk. One field left unassigned makes every selector throw when it
     /// reaches that field, after the earlier panels in its sequence were already switched.
     /// </summary>
     public GameObject onion; 
     public GameObject garlic;
     public GameObject peas;
     public GameObject turnip;
     public GameObject mooli;
     public GameObject sunflower;
     public GameObject corn;
     public GameObject stawberry;
     public GameObject carrot;
     public GameObject lockk;
}
