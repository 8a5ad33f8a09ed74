namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;
    using System.Collections.Generic;

    /// <summary>
    /// Defines an interace to a custom native template ad object.
    /// </summary>
    internal interface ICustomNativeTemplateClient
    {
        /// <summary>
        /// Returns the Id for the custom native template ad.
        /// </summary>
        /// <returns>The template identifier.</returns>
        string GetTemplateId();
        
        /// <summary>
        /// Returns the contents of the <see cref="GoogleMobileAds.Api.CustomNativeTemplateAd"/>
        /// for the given key.
        /// Use this method if the asset you are retrieving is an image.
        /// </summary>
        /// <returns>The image byte array.</returns>
        /// <param name="key">Key.</param>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// Returns a list of all assets available from the parent 
        /// <see cref="GoogleMobileAds.Api.CustomNativeTemplateAd"/>
        /// </summary>
        /// <returns>The available asset names.</returns>
        List<string> GetAvailableAssetNames();

        /// <summary>
        /// Returns the requested string value from the CustomNativeTemplateAd.
        /// This can be used with assets including:
        ///     Strings
        ///     Ints
        ///     Floats
        ///     Doubles
        ///     MutableDictionaries
        ///     
        /// The value returned for this key is a string value.  Other data formatting
        /// is the responsibility of the implementor.
        /// </summary>
        /// <returns>The text.</returns>
        /// <param name="key">Key.</param>
        string GetText(string key);

        /// <summary>
        /// Performs a custom click on the provided asset name.
        /// </summary>
        /// <param name="assetName">Asset name.</param>
        void PerformClick(string assetName);

        /// <summary>
        /// Records an AdMob impression for the CustomNativeData.
        /// </summary>
        void RecordImpression();
    }
}
