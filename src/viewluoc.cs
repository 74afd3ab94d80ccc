/*
 * A trigger zone: when a collider with its own tag enters, it swaps ob2 for ob1, hides the hint,
 * and spawns a particle and sound at particle. One second later anni plays laubon from its start.
 */
using UnityEngine;

public class viewluoc : MonoBehaviour
{
	public GameObject ob1;
	public GameObject ob2;
	public Animator anni;
	public Transform particle;

	// Use this for initialization
	void Start ()
	{
	
	}

	// Update is called once per frame
	void Update ()
	{
	
	}
	void OnTriggerEnter2D(Collider2D colli)
	{
		if(colli.gameObject.tag == this.gameObject.tag)
		{
			ob1.SetActive(true);
			ob2.SetActive(false);
			HintController.current.hide();
			GM.current.getParticle(0,particle.position);
			AudioContainer.current.play(0);
			Invoke("next",1f);
		}
	}
	void next()
	{
		anni.enabled = true;
		anni.Play ("laubon", -1, 0f);
	}
}
