namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    // Defines an ad callback client used to receive make requests and expand/collapse events.
    internal interface IBannerClient
    {
        // Provides an event handler when a banner ad has been received.
        event EventHandler<EventArgs> OnAdLoaded;
        
        // Provides an event handler when a banner ad has failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        
        // Provides an event handler for notification before presenting an overlay.
        event EventHandler<EventArgs> OnAdOpening;
        
        // Provides an event handler when the expanded ad closed presenting an overlay.
        event EventHandler<EventArgs> OnAdClosed;
        
        // Provides an event handler when something causes the app the leave the background
        event EventHandler<EventArgs> OnAdLeavingApplication;
        
        // Creates a banner view.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);
        
        // Loads an ad.
        void LoadAd(AdRequest request);
        
        // Shows the banner view on the screen.
        void ShowBannerView();

        // Hides the banner view from the screen.
        void HideBannerView();
        
        // Destroys the banner view.
        void DestroyBannerView();
    }
}
