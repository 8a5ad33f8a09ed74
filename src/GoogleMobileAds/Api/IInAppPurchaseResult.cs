namespace GoogleMobileAds.Api
{
	/// <summary>
	/// IInAppPurchaseResult passed to a default InPurchaseActivated handler.
	/// </summary>
	public interface IInAppPurchaseResult
	{
		/// <summary>
		/// This is the product of the completed purchase. Call FinishPurchase once handling ends.
		/// </summary>
		string ProductId { get; }

		/// <summary>
		/// Call method in IInAppPurchaseResult to inform InApp purchase as finished.
		/// </summary>
		void FinishPurchase();
	}
}
