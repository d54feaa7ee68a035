namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    /// <summary>
    /// Bridge for app-wide Mobile Ads settings. Volume and mute are independent, so muting does not
    /// change the volume value.
    /// </summary>
    public interface IMobileAdsClient
    {

        /// <summary>
        /// Initialize the Google mobile ads client.
        /// </summary>
        /// <param name="appId">The Google AdMob app ID.</param>
        void Initialize(string appId);

        /// <summary>
        /// Sets the applicationVolume property of Google mobile ads.
        /// </summary>
        /// <param name="volume">a value from 0.0 to 1.0, where 0.0 appears silent and 1.0 at full
        /// volume.</param>
        void SetApplicationVolume(float volume);

        /// <summary>
        /// Sets the applicationMuted property of Google mobile ads.
        /// </summary>
        /// <param name="muted">true to mute app volume or false to unmute and restore volume to the previous setting</param>
        void SetApplicationMuted(bool muted);
    }
}
