using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api {
    /// <summary>
    /// An enumuration that specifies the banner position on the screen.
    /// </summary>
    public enum AdPosition {
        /// <summary>
        /// Top is fixed at 0, and the other positions follow in order, so reordering them changes
        /// their values.
        /// </summary>
        Top = 0,

        Bottom,

        TopLeft,

        TopRight,

        BottomLeft,

        BottomRight,

        Center
    }
}
