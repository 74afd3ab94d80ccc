/*
 * A trigger zone: when a collider with its own tag enters, it swaps ob2 for ob1, hides the hint,
 * spawns a particle at star and plays a sound. If tieptheo is set, it gets a hint and its collider
 * enabled after 0.5 seconds. If anni is set, it plays laubontam after 1 second.
 */
using UnityEngine;

public class khanman4 : MonoBehaviour
{
	public GameObject ob1;
	public GameObject ob2;
	public Transform star;
	public GameObject tieptheo;
	public Animator anni;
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
			GM.current.getParticle(0,star.position);
			AudioContainer.current.play(0);
			if (tieptheo != null) {
				Invoke("next",0.5f);
			}
			if (anni != null) {
				Invoke("runAnni",1f);
			}
		}
	}

	void next()
	{
		HintController.current.showHintOne(tieptheo.transform.position);
		tieptheo.collider2D.enabled=true;
	}

	void runAnni()
	{
		anni.enabled = true;
		anni.Play ("laubontam", -1, 0f);
	}
}
