namespace GoogleMobileAds.Common
{
    using System;
    using System.Collections.Generic;
    using GoogleMobileAds.Api;

    ///<summary> Interface for NativeClient ad object. A NativeClient ad
    /// will provide assets [currently only custom native ad template] to be rendered in AdLoader.
    ///</summary>
    public interface ICustomNativeTemplateClient
    {
        /// <summary>
        /// The custom native template ID of an native ad. In practice, publishers should make sure
        /// that their ad loaders are capable of handling types of ads specified by passed in
        /// templateId. Failing to do so can result in showing wrong ads or no ads at all.
        /// </summary>
        string GetTemplateId();

        /// <summary>
        /// Gets asset with the given key as a byte array. Will return null
        /// if the asset is unavailable or unrecognized.
        /// </summary>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// The List of all the available String assets; keys corresponds to the string
        /// argument passed to `getText(key)` and the key reported in OnCustomClick(key).
        /// </summary>
        /// <returns>List of available image keys</returns>
        List<string> GetAvailableAssetNames();

        /// <summary>Gets asset to the given key as string. Will return null
        /// if the asset is unavailable or unrecognized
        /// or if it is not of the correct type.</summary>
        /// <param name="key">Asset keys of a custom native ad</param>
        /// <returns>Value associated with the asset key.</returns>
        string GetText(string key);

        /// <summary>
        /// Notifies the SDK that native ad has been clicked.
        /// </summary>
        /// <param name="assetName">Asset name associated with the UI element clicked.</param>
        void PerformClick(string assetName);

        /// <summary>
        /// This method should only be called for advanced native ads. Notifies the Mobile Ads SDK
        ///  that a user impression  has been recorded independently of the
        /// native ad's loader. Consumes the impression. This would be useful only for custom native
        ///  ads. This is a no-op for other native ad formats and the impression
        /// is automatically recorded. Publishers should not call this method if they had called
        /// `setNativeAd` on their `NativeContentAdView` or `NativeAppInstallAdView` object.
        /// </summary>
        void RecordImpression();

    }
}
