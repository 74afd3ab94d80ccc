using UnityEngine;

/// <summary>
/// Reveals ob on a same-tagged hit and adds one to the shared MNG.count_, once for each hit.
/// </summary>
public class vacham : MonoBehaviour
{
	public GameObject ob;

	// Use this for initialization
	void Start ()
	{
	
	}

	// Update is called once per frame
	void Update ()
	{
	
	}
	void OnTriggerEnter2D(Collider2D coli)
	{
		if(coli.gameObject.tag == this.gameObject.tag)
		{
			ob.SetActive(true);
			MNG.count_++;
		}
	}
}
