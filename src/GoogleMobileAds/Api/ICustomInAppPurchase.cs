/*
 * A purchase identified by its product id, whose outcome is reported back through
 * RecordResolution.
 */
namespace GoogleMobileAds.Api
{
	public interface ICustomInAppPurchase
	{
		string ProductId { get; }

		void RecordResolution(PurchaseResolutionType resolution);	
	}
}
