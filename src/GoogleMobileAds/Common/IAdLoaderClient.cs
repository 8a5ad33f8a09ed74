namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    /// <summary>
    /// Defines the client interface used by AdLoader instance.
    /// </summary>
    internal interface IAdLoaderClient
    {
        /// <summary>
        /// Event raised when the ad loader fails to receive a native ad.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// Event raised when a custom native template ad is received. This event will only be raised
        /// for native ad formats that have been properly setup for your account and requested using
        /// an <see cref="AdLoader"/> object.
        /// Use this method if you are using a custom native template.
        /// </summary>
        event EventHandler<CustomNativeEventArgs> onCustomNativeTemplateAdLoaded;

        /// <summary>
        /// Start loading an Ad.
        /// </summary>
        void LoadAd(AdRequest request);
    }
}
