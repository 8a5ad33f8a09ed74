namespace GoogleMobileAds.Api
{
	/// <summary>
	/// The position on the screen of an AdMob banner.
	/// </summary>
	/// <seealso cref="GoogleMobileAds.Api.BannerView.BannerView"/>
	public enum AdPosition
	{
		/// <summary>
		/// The order sets the values, from Top as 0 to BottomRight as 5.
		/// </summary>
		Top,
		Bottom,
		TopLeft,
		TopRight,
		BottomLeft,
		BottomRight,
	}
}
