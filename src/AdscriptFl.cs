/*
 * Shows one AdMob interstitial per scene run, driven by CounterRapid: Start initializes the SDK,
 * builds the ad and clears both static flags, then Update requests ad content once EFL4 equals 1
 * and shows it once EFL3 equals 1.
 */
using System.Collections; using System.Collections.Generic; using UnityEngine; using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

// google ad
public class AdscriptFl : MonoBehaviour
{
    string InterstitialAdId5;
    InterstitialAd MyInterstitialAd5;
    public static int flad1, flad2;


    void Start()
    {
        string appId = "YOUR_ADMOB_APP_ID";
        MobileAds.Initialize(appId);

        MyInterstitialAd5 = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
        flad1 = 0;
        flad2 = 0;
    }


    void Update()
    {
        if (CounterRapid.EFL4 == 1.0 && flad1 == 0) { LoadInterstitialAd(); flad1 = 1; }
        // If content is not loaded yet when EFL3 turns 1, only a new load starts; flad2 is already
        // set, so no show follows from this Update.
        if (CounterRapid.EFL3 == 1.0 && flad2 == 0) { ShowInterstitialAd(); flad2 = 1; }
    }

    public void LoadInterstitialAd()
    {
        AdRequest request = new AdRequest.Builder().Build();
        MyInterstitialAd5.LoadAd(request);
        Debug.Log("loading the ad");
    }


    public void ShowInterstitialAd()
    {
        if (MyInterstitialAd5.IsLoaded())
        {
            MyInterstitialAd5.Show();
        }
        else
        {
            LoadInterstitialAd();
        }
    }

    void OnDestroy()
    {
        MyInterstitialAd5.Destroy();
    }


}
