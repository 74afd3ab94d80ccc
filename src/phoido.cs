using UnityEngine;

/// <summary>
/// Drying-rack target. Each same-tagged hit adds one to MNG_man6.current.count, which has no guard
/// against repeats.
/// </summary>
public class phoido : MonoBehaviour
{
	public GameObject ob1;
	public GameObject ob2;
	public Transform star;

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
			ob1.SetActive(true);
			ob2.SetActive(false);
			HintController.current.hide();
			MNG_man6.current.count++;
			GM.current.getParticle(0,star.position);
			AudioContainer.current.play(0);
		}
	}
}
