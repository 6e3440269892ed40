using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
    /// <summary>
    /// Loads native ads and reports the result through its two events, either a custom template ad
    /// loaded or a failure.
    /// </summary>
    public interface IAdLoaderClient {
        // Raised when an ad request failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Raised when a custom template ad is received.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Notifies the IAdLoaderClient that it should start loading a Native ad.
        void LoadAd(AdRequest request);
    }
}
