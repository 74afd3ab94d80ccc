/*
 * Follows the same flow as greenbox for greenitem colliders, but opening plays the baytrai clip,
 * and getRac plays its sound before it schedules dongcua.
 */
using UnityEngine;

public class greenboxcopy : MonoBehaviour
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

			// The door swap needs both door objects; with either one missing the doors stay as
			// they are.
			if (cua1 != null && cua2 != null) {
				cua2.SetActive (false);
				cua1.SetActive (true);
			}
			if (anni != null) {
				anni.enabled=true;
				anni.Play ("baytrai",-1,0f);
			}

			
			// Only deactivated, so GetComponent below still reaches the item's greenitem.
			colli.gameObject.SetActive (false);
			boxContainer.current.CheckFull ();
			GameObject racCopy = Instantiate (rac, this.transform.position, Quaternion.identity) as GameObject;
			greenitem ite = colli.gameObject.GetComponent<greenitem> ();
			vutrac vrac = racCopy.GetComponent<vutrac> ();
			// The spawned rac copy takes the sprite the item cached in its Prepare.
			vrac.setSprite (ite.getSprite ());
			
			Invoke ("getRac", 0.7f);
			
		}
	}
	
	public void getRac ()
	{
		Instantiate (star, this.transform.position, Quaternion.identity);
		AudioContainer.current.play (0);
		Invoke ("dongcua", 0.7f);
	}
	
	void dongcua ()
	{
		if (cua1 != null && cua2 != null) {
			cua1.SetActive (false);
			cua2.SetActive (true);
		}
	}
}
