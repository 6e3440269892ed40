using System;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api {
    /// <summary>
    /// Enum that specifies the user gender.
    /// </summary>
    public enum Gender {
        /// <summary>
        /// Unknown is 0, the default value for the enum.
        /// </summary>
        Unknown = 0,

        Male,

        Female
    }
}
