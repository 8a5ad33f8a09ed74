// Stand-in for the AdMob SDK types the game's partial copy of GoogleMobileAds.Api lacks: no ad is fetched or shown.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class AdSize { }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public class CustomNativeEventArgs : EventArgs { }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

        /// <summary>
        /// Marks the ad loaded at once, unlike AdMob, which loads asynchronously and may fail.
        /// </summary>
        public void LoadAd(AdRequest request) { loaded = true; }

        public bool IsLoaded() { return loaded; }

        public void Show()
        {
            if (!loaded)
                return;
            loaded = false;
            UnityEngine.Debug.Log("InterstitialAd: the interstitial " + adUnitId + " would show here");
        }

        public void Destroy() { loaded = false; }
    }
}
