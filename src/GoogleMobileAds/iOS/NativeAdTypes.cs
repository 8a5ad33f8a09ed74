using GoogleMobileAds.Api;

namespace GoogleMobileAds.iOS
{
	/// <summary>
	/// Contains AdLoader properties for specifying the types of native ads.
	/// </summary>
	public struct NativeAdTypes
    {
		/// <summary>
		/// Determines whether to request a custom template ad.
		/// </summary>
		public bool customTemplateAd;

		/// <summary>
		/// Determines whether to request a GADNativeAppInstallAd.
		/// </summary>
		public bool appInstallAd;

		/// <summary>
		/// Determines whether to request a GADNativeContentAd.
		/// </summary>
		public bool contentAd;
    }
}
