// Stand-in for the rest of the Google Mobile Ads SDK that src/ calls (GoogleMobileAds.Api):
// no network; an interstitial is loaded by LoadAd and printed by Show. Not the SDK's code.
using System;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static void Initialize(string appId)
        {
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request) => loaded = true;

        public bool IsLoaded() => loaded;

        // A shown interstitial is used up.
        public void Show()
        {
            Console.WriteLine("interstitial " + adUnitId + " shown");
            loaded = false;
        }

        // A destroyed interstitial is released and no longer loaded.
        public void Destroy() => loaded = false;
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }
}
