// Stand-in for the Google Mobile Ads SDK (ad SDK, not to be had here): only the types that the two
// client interfaces in src/GoogleMobileAds/Common name.
using System;

namespace GoogleMobileAds.Api
{
	public class AdSize { }

	public class AdRequest { }

	public class AdFailedToLoadEventArgs : EventArgs { }

	public class CustomNativeEventArgs : EventArgs { }
}
