/*
 * Shows one AdMob interstitial per scene run: Start initializes the SDK and builds the ad, Update
 * requests its content once OutcheckG2.GFG2 is 1, then shows it once CounterL2.EFL is 1 and
 * CounterL2.EFL2 is 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement; // stage moving
using UnityEngine.UI; // for score board
using UnityEngine.Advertisements; // unity ad
using GoogleMobileAds.Api;
// google ad

public class AdscriptL2 : MonoBehaviour
{
    string InterstitialAdId2;
    InterstitialAd MyInterstitialAd2;
    public static int flad1, flad2;


    void Start()
    {
        string appId = "YOUR_ADMOB_APP_ID";
        MobileAds.Initialize(appId);

        MyInterstitialAd2 = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
        flad1 = 0;
    }


    void Update()
    {
        if (OutcheckG2.GFG2 == 1.0f && flad1 == 0) { LoadInterstitialAd(); flad1 = 1; }
        if (CounterL2.EFL == 1 && CounterL2.EFL2 == 0 && flad2 == 0) { ShowInterstitialAd(); flad2 = 1; }
    }

    public void LoadInterstitialAd()
    {
        AdRequest request = new AdRequest.Builder().Build();
        MyInterstitialAd2.LoadAd(request);
        Debug.Log("loading the ad");
    }


    /// <summary>
    /// Showing needs the load started in Update to have finished; otherwise this call starts a
    /// fresh load and returns without showing anything.
    /// </summary>
    public void ShowInterstitialAd()
    {
        if (MyInterstitialAd2.IsLoaded())
        {
            MyInterstitialAd2.Show();
        }
        else
        {
            LoadInterstitialAd();
        }
    }

    void OnDestroy()
    {
        MyInterstitialAd2.Destroy();
    }


}
