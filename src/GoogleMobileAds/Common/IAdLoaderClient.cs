namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    /// <summary>
    /// A platform-side native ad loader. LoadAd returns nothing. The outcome arrives through either
    /// the failure event or the template-loaded event.
    /// </summary>
    public interface IAdLoaderClient
    {
        /// <summary>
        /// The event that is fired when an ad failed to load.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary> The event that is fired when an NativeClient ad has loaded.
        /// This event is only raised during custom native ad template loads.</summary>
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        /// <summary>
        /// Load an NativeClient ad using the specified ad request.
        /// </summary>
        void LoadAd(AdRequest request);
    }
}
