/*
 * A bin that accepts colliders tagged greenitem. It hides the hint, opens its door by showing cua1
 * and hiding cua2, and plays molap if an animator is set. It then deactivates the item, calls
 * boxContainer.CheckFull and spawns a rac copy that shows the item's sprite. After 0.7 seconds
 * getRac spawns a star and plays a sound, and 0.7 seconds after that dongcua closes the door
 * again.
 */
using UnityEngine;

public class greenbox : MonoBehaviour
{
	public GameObject star;
	public GameObject rac;
	public GameObject cua1;
	public GameObject cua2;
	public Transform vitri;
	public Animator anni;

	void OnTriggerEnter2D(Collider2D colli)
	{
		if (colli.gameObject.tag == "greenitem") {
			

			HintController.current.hide();

			// Door objects are optional; they swap only when both are assigned.
			if (cua1 != null && cua2 != null) {
				cua2.SetActive (false);
				cua1.SetActive (true);
			}
			if (anni != null) {
				anni.enabled=true;
				anni.Play ("molap",-1,0f);
			}


			// The item is only deactivated, not destroyed, so the greenitem lookup below still
			// finds it.
			colli.gameObject.SetActive (false);
			boxContainer.current.CheckFull ();
			GameObject racCopy = Instantiate (rac, this.transform.position, Quaternion.identity) as GameObject;
			greenitem ite = colli.gameObject.GetComponent<greenitem> ();
			vutrac vrac = racCopy.GetComponent<vutrac> ();
			// rac must carry a vutrac and the item a greenitem, or this line throws.
			vrac.setSprite (ite.getSprite ());

			Invoke ("getRac", 0.7f);
				
		}
	}

	public void getRac ()
	{
		Instantiate (star, this.transform.position, Quaternion.identity);
		Invoke ("dongcua", 0.7f);
		AudioContainer.current.play (0);
	}

	void dongcua ()
	{
		if (cua1 != null && cua2 != null) {
			cua1.SetActive (false);
			cua2.SetActive (true);
		}
	}

}
