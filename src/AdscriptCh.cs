/*
 * Shows one AdMob interstitial per scene run: Start initializes the SDK and builds the ad, Update
 * requests its content once Outcheck2.GF2 is 1, then shows it once CounterCh.EFL is 1 and
 * CounterCh.EFL2 is 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement; // stage moving
using UnityEngine.UI; // for score board
using UnityEngine.Advertisements; // unity ad
using GoogleMobileAds.Api;
// google ad

public class AdscriptCh : MonoBehaviour
{
    string InterstitialAdId4;
    InterstitialAd MyInterstitialAd4;
    public static int flad1, flad2;


    void Start()
    {
        string appId = "YOUR_ADMOB_APP_ID";
        MobileAds.Initialize(appId);

        MyInterstitialAd4 = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
        flad1 = 0;
    }


    void Update()
    {
        if (Outcheck2.GF2 == 1.0f && flad1 == 0) { LoadInterstitialAd(); flad1 = 1; }
        // This runs once, guarded by flad2. If the ad has not finished loading, ShowInterstitialAd
        // only requests it again, and this Update does not retry the show because flad2 is already
        // 1.
        if (CounterCh.EFL == 1 && CounterCh.EFL2 == 0 && flad2 == 0) { ShowInterstitialAd(); flad2 = 1; }
    }

    public void LoadInterstitialAd()
    {
        AdRequest request = new AdRequest.Builder().Build();
        MyInterstitialAd4.LoadAd(request);
        Debug.Log("loading the ad");
    }


    public void ShowInterstitialAd()
    {
        if (MyInterstitialAd4.IsLoaded())
        {
            MyInterstitialAd4.Show();
        }
        else
        {
            LoadInterstitialAd();
        }
    }

    void OnDestroy()
    {
        MyInterstitialAd4.Destroy();
    }


}
