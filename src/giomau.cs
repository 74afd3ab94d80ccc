/*
 * A trigger zone: when a collider with its own tag enters, it shows ob, destroys quanao, clears
 * ObMNG.aomau, swaps cua1 for cua2 and spawns a particle at star.
 */
using UnityEngine;

public class giomau : MonoBehaviour
{
	public GameObject quanao;
	public GameObject ob;
	public GameObject cua1;
	public GameObject cua2;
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
			ob.SetActive(true);
			Destroy(quanao);
			ObMNG.aomau=false;
			cua1.SetActive(false);
			cua2.SetActive(true);
			GM.current.getParticle(0,star.position);
		}
	}
}
