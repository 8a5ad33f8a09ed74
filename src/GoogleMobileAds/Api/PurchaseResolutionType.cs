namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Response for custom In-App Purchases.
	/// </summary>
	public enum PurchaseResolutionType
	{
		/// <summary>
		/// Failure is the default value 0, so an unset resolution reads as failure.
		/// </summary>
		Failure,
		
		Success,

		Cancelled,

		InvalidProduct
	}
}
