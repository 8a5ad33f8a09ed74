using GoogleMobileAds.Api;

namespace GoogleMobileAds.Api
{
	/// <summary>
	/// IDefaultInAppPurchaseProcessor will be used as a delegate to process purchase instances.
	/// </summary>
	public interface IDefaultInAppPurchaseProcessor
	{
		/// <summary>
		/// Refers to the ProcessCompletedInAppPurchase method.  This allows a delegate that conforms to IDefaultInAppPurchaseProcessor
		/// to receive received in-app purchase events.
		/// </summary>
		/// <param name="result">Result.</param>
		void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

		/// <summary>
		/// Refers to the IsValidPurchase method. This allows a delegate that conforms to IDefaultInAppPurchaseProcessor
		/// to determine whether an in-app purchase is allowed.
		/// </summary>
		/// <returns><c>true</c> if is valid purchase; otherwise, <c>false</c>.</returns>
		/// <param name="sku">Sku.</param>
		bool IsValidPurchase(string sku);

		/// <summary>
		/// Refers to Your Public Key Android. 
		/// </summary>
		/// <returns><c>your key android</c>.</returns>
		string AndroidPublicKey { get; }
	}
}
