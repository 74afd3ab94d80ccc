/*
 * Callback contract that receives each custom in-app purchase for handling.
 */
namespace GoogleMobileAds.Api
{
	public interface ICustomInAppPurchaseProcessor
	{
		void ProcessInAppPurchase (ICustomInAppPurchase purchase);
	}
}
