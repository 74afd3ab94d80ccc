/*
 * Four purchase outcomes, numbered from Failure at zero through InvalidProduct at three.
 */
namespace GoogleMobileAds.Api
{
	public enum PurchaseResolutionType
	{
		Failure,
		Success,
		Cancelled,
		InvalidProduct
	}
}
