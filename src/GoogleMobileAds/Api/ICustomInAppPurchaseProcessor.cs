using GoogleMobileAds.Api;

namespace GoogleMobileAds.Api
{
	/// <summary>
	/// ICustomInAppPurchaseProcessor will be used as a delegate to process purchase instances.
	/// </summary>
	public interface ICustomInAppPurchaseProcessor
	{
		/// <summary>
		/// Refers to the InAppPurchaseActivated method.  This provides InAppPurchase system an ICustomInAppPurchase that can be used
		/// to inform the system of resolution state.
		/// </summary>
		/// <param name="purchase">An ICustomInAppPurchase.  RecordResolution must be
		/// called when the processor is done with the purchase.</param>
		void ProcessInAppPurchase(ICustomInAppPurchase purchase);
	}
}
