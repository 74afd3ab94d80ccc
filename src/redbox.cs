/*
 * The red counterpart of greenbox. A reditem-tagged entry hides the hint, shows cua2 in place of
 * cua1, deactivates the item, calls box2.CheckFull and spawns a rac copy with the item's sprite.
 * getRac runs 0.7 seconds later and schedules dongcua for another 0.7 seconds, then spawns a star
 * and plays a sound. dongcua restores cua1.
 */
using UnityEngine;

public class redbox : MonoBehaviour
{
	public GameObject star;
	public GameObject rac;
	public GameObject cua1;
	public GameObject cua2;
	public Transform vitri;

	void OnTriggerEnter2D(Collider2D colli)
	{
		if (colli.gameObject.tag == "reditem") {
			

			HintController.current.hide();

			if (cua1 != null && cua2 != null) {
				cua1.SetActive (false);
				cua2.SetActive (true);
			}
			// Deactivated, not destroyed, so the reditem lookup below still works.
			colli.gameObject.SetActive (false);
			box2.current.CheckFull ();
			GameObject racCopy = Instantiate (rac, this.transform.position, Quaternion.identity) as GameObject;
			reditem ite = colli.gameObject.GetComponent<reditem> ();
			vutrac vrac = racCopy.GetComponent<vutrac> ();
			// rac must carry a vutrac and the item a reditem, or this throws.
			vrac.setSprite (ite.getSprite ());

			Invoke ("getRac", 0.7f);
				
		}
	}

	public void getRac ()
	{
		Invoke ("dongcua", 0.7f);
		Instantiate (star, this.transform.position, Quaternion.identity);
		AudioContainer.current.play (0);

	}

	void dongcua ()
	{
		if (cua1 != null && cua2 != null) {
			cua1.SetActive (true);
			cua2.SetActive (false);
		}
	}

}
