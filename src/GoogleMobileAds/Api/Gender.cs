/*
 * Gender values numbered 0 to 2, with Unknown as the default zero.
 */
namespace GoogleMobileAds.Api
{
	public enum Gender
	{
		Unknown,
		Male,
		Female
	}
}
