/*
 * Shows a promotional sprite held by the LoadXmlImage component on the LoadAdsApp object and opens
 * a store page from gotoLink. isFirst selects either the first pair (mySprite, GooglePlayId) or
 * the end pair (mySpriteEnd, GooglePlayIdEnd). Awake hides the object unless TestConnect reports a
 * connection and the chosen sprite and id are present.
 */
using UnityEngine;

public class XmlImage : MonoBehaviour
{
	public SpriteRenderer myXmlImage;
	/// <summary>
	/// True selects the first sprite and id pair from LoadXmlImage; false selects the End pair.
	/// </summary>
	public bool isFirst;
	TestConnect Testconnect;
	LoadXmlImage loadXmlImage;

	void Awake ()
	{
		

		// Both branches find LoadAdsApp by name, so that object must exist in the scene with
		// LoadXmlImage and TestConnect attached, or the lookups below throw a
		// NullReferenceException.
		if (isFirst) {
			loadXmlImage = GameObject.Find("LoadAdsApp").GetComponent<LoadXmlImage>();
			Testconnect = GameObject.Find("LoadAdsApp").GetComponent<TestConnect>();
			// Failing either connection check hides the banner.
			if(!Testconnect.InternetConnect() || !Testconnect.Connected)
			{
				this.gameObject.SetActive(false);
			}
			if(Testconnect.Connected)
			{
				if(loadXmlImage.mySprite == null || loadXmlImage.GooglePlayId == string.Empty || loadXmlImage.GooglePlayId == null)
				{
					this.gameObject.SetActive(false);
				}
				else
				{
					myXmlImage.sprite = loadXmlImage.mySprite;
				}
			}
		}
		else
		{
			loadXmlImage = GameObject.Find("LoadAdsApp").GetComponent<LoadXmlImage>();
			Testconnect = GameObject.Find("LoadAdsApp").GetComponent<TestConnect>();
			if(!Testconnect.InternetConnect() || !Testconnect.Connected)
			{
				this.gameObject.SetActive(false);
			}
			if(Testconnect.Connected)
			{
				if(loadXmlImage.mySpriteEnd == null || loadXmlImage.GooglePlayIdEnd == string.Empty || loadXmlImage.GooglePlayIdEnd == null)
				{
					this.gameObject.SetActive(false);
				}
				else
				{
					myXmlImage.sprite = loadXmlImage.mySpriteEnd;
				}
			}
		}
	}

	/// <summary>
	/// Removes the banner and opens the store page URL built from the selected id; Destroy takes
	/// effect at the end of the frame, so OpenURL on the next line still runs.
	/// </summary>
	void gotoLink ()
	{
			
		if(isFirst)
		{
			if(loadXmlImage.mySprite != null || loadXmlImage.GooglePlayId != string.Empty || loadXmlImage.GooglePlayId != null)
			{
				Destroy(gameObject);
				Application.OpenURL("market://details?id=" + loadXmlImage.GooglePlayId);
			}
		}
		else
		{
			if(loadXmlImage.mySpriteEnd != null || loadXmlImage.GooglePlayIdEnd != string.Empty || loadXmlImage.GooglePlayIdEnd != null)
			{
				Destroy(gameObject);
				Application.OpenURL("market://details?id=" + loadXmlImage.GooglePlayIdEnd);
			}
		}

	}

	/// <summary>
	/// Removes the banner without opening anything.
	/// </summary>
	void DestroyXmlImage ()
	{
		Destroy(gameObject);
	}

	// Use this for initialization
	void Start ()
	{

	}

	// Update is called once per frame
	void Update ()
	{

	}
}
