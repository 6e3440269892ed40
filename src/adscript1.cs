/*
 * Shows one AdMob interstitial per scene run: Start initializes the SDK and builds the ad, Update
 * requests its content once Outcheck.GF1 is 1, then shows it once Counter.EFL is 1 and
 * Counter.EFL2 is 0.
 */
using System.Collections; using System.Collections.Generic; using UnityEngine; using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

// google ad
public class adscript1 : MonoBehaviour
{
    string InterstitialAdId;
    InterstitialAd MyInterstitialAd;
    public static int flad1, flad2;


    void Start()
    {


        string appId = "YOUR_ADMOB_APP_ID";
        MobileAds.Initialize(appId);

        MyInterstitialAd = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
        flad1 = 0;
    }


    void Update()
    {
        // Loading starts at GF1 so content can arrive before the show condition; if it has not
        // arrived by then, ShowInterstitialAd only loads again.
        if (Outcheck.GF1 == 1.0f && flad1 == 0) { LoadInterstitialAd(); flad1 = 1; }
        if (Counter.EFL == 1 && Counter.EFL2 == 0 && flad2 == 0) { ShowInterstitialAd(); flad2 = 1; }
    }

    public void LoadInterstitialAd()
    {
        AdRequest request = new AdRequest.Builder().Build();
        MyInterstitialAd.LoadAd(request);
        Debug.Log("loading the ad");
    }


    public void ShowInterstitialAd()
    {
        if (MyInterstitialAd.IsLoaded())
        {
            MyInterstitialAd.Show();
        }
        else
        {
            LoadInterstitialAd();
        }
    }

    void OnDestroy()
    {
        MyInterstitialAd.Destroy();
    }


}
