namespace GoogleMobileAds.Api
{
    using System;

    /// <summary>
    /// Represents the possible positions of the ad view on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Values count up from 0 in declaration order (Top = 0, Center = 6). Reordering changes
        /// any number already stored or passed.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center,
    };

    /// <summary>
    /// Specifies the types of native ads that can be requested.
    /// <para> For more information about native ads, see the Native Ads Guide: </para>
    /// https://firebase.google.com/docs/admob/native/create-ad-loader
    /// </summary>
    public enum NativeAdType
    {
        // Template used to specify a Custom Native Ad Template when creating
        // an AdLoader using AdLoader.builder(String)
        CustomTemplate,
    };

    /// <summary>
    /// Unknown is 0, so an unset Gender field reads as Unknown.
    /// </summary>
    public enum Gender
    {
        Unknown,
        Male,
        Female
    }
}
