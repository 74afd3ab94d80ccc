/*
 * A completed purchase result carrying its product id, closed out by FinishPurchase.
 */
namespace GoogleMobileAds.Api
{
	public interface IInAppPurchaseResult
	{
		string ProductId { get;}

		void FinishPurchase();
	}
}
