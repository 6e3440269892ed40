using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api {
    // An enumuration that specifies different native ad formats.
    public enum NativeAdType {
        // Custom native ad format.
        CustomTemplate
    }
}
