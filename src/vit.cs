/*
 * A trigger zone: when a collider with its own tag enters, it hides the hint and swaps vit1 for
 * vit2. Two seconds later it points the second hint at vt_next and enables ob_next's collider.
 */
using UnityEngine;

public class vit : MonoBehaviour
{
	public GameObject vit1;
	public GameObject vit2;
	public GameObject ob_next;
	public Transform vt_next;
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
			HintController.current.hide();
			vit1.SetActive(false);
			vit2.SetActive(true);
			Invoke("next",2f);
		}
	}

	void next()
	{
		HintController.current.showHintTwo (vt_next.position);
		ob_next.collider2D.enabled=true;
	}
}
