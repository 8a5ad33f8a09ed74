namespace GoogleMobileAds.Api
{
	/// <summary>
	/// ICustomInAppPurchase instances are passed to a custom InPurchaseActivated handler. 
	/// </summary>
	public interface ICustomInAppPurchase
	{
		/// <summary>
		/// This identifies the product. The processor must still call RecordResolution when done.
		/// </summary>
		string ProductId { get; }

		/// <summary>
		/// Contextual resolution of the In-App Purchase.
		/// </summary>
		/// <param name="resolution">The recorded resolution state.</param>
		void RecordResolution(PurchaseResolutionType resolution);
	}
}
