namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Enum specifiying the native ad type to load.
	/// </summary>
	public enum NativeAdType
	{
		/// <summary>
		/// Requests ad type with support for CustomTemplateAd.
		/// </summary>
		CustomTemplate
	}
}
