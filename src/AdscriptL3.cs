/*
 * Shows one AdMob interstitial per scene run: Start initializes the SDK and builds the ad, Update
 * requests its content once Outcheck2.GF2 is 1, then shows it once CounterL3.EFL is 1 and
 * CounterL3.EFL2 is 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement; // stage moving
using UnityEngine.UI; // for score board
using UnityEngine.Advertisements; // unity ad
using GoogleMobileAds.Api;
// google ad

public class AdscriptL3 : MonoBehaviour
{
    string InterstitialAdId3;
    InterstitialAd MyInterstitialAd3;
    public static int flad1, flad2;


    void Start()
    {


        string appId = "YOUR_ADMOB_APP_ID";
        MobileAds.Initialize(appId);

        MyInterstitialAd3 = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
        flad1 = 0;
    }


    void Update()
    {
        if (Outcheck2.GF2 == 1.0f && flad1 == 0) { LoadInterstitialAd(); flad1 = 1; }
        if (CounterL3.EFL == 1 && CounterL3.EFL2 == 0 && flad2 == 0) { ShowInterstitialAd(); flad2 = 1; }
    }

    public void LoadInterstitialAd()
    {
        AdRequest request = new AdRequest.Builder().Build();
        MyInterstitialAd3.LoadAd(request);
        Debug.Log("loading the ad");
    }


    public void ShowInterstitialAd()
    {
        if (MyInterstitialAd3.IsLoaded())
        {
            MyInterstitialAd3.Show();
        }
        else
        {
            LoadInterstitialAd();
        }
    }

    void OnDestroy()
    {
        // Releases the ad object when this component is destroyed, for example when its scene
        // unloads, so the next Start builds a new one.
        MyInterstitialAd3.Destroy();
    }


}
