// Stand-in for the ConsoliAds ad service, which is not here: it shows no ad and logs each request.
using UnityEngine;

public class ConsoliAds
{
    public static ConsoliAds Instance { get; } = new ConsoliAds();

    public void ShowInterstitial(int index)
    {
        Debug.Log("ConsoliAds: interstitial " + index + " requested, no ad shown");
    }
}
