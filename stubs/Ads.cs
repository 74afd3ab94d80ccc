// Stand-ins for the ad and promo services (the ad manager and the promo server's loaders): no ad or
// promo server can be had here, so the connection is down unless a scene or a test sets it up.
using UnityEngine;

/// <summary>
/// The promo server's connection check.
/// </summary>
public class TestConnect : MonoBehaviour
{
	public bool Connected;

	public bool InternetConnect ()
	{
		return Connected;
	}
}

/// <summary>
/// What the promo server loaded: the start and end images with their store ids; empty until set.
/// </summary>
public class LoadXmlImage : MonoBehaviour
{
	public Sprite mySprite, mySpriteEnd;
	public string GooglePlayId, GooglePlayIdEnd;
}

/// <summary>
/// The full-screen ad's banner switch.
/// </summary>
public class FullScreen : MonoBehaviour
{
	public bool EnableBanner = true;
}

public static class MyAdsManager
{
	public static void HideBanner ()
	{
		Debug.Log ("banner hidden");
	}
}
