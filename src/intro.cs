using UnityEngine;

public class intro : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		AudioSource source = this.GetComponent<AudioSource> ();
		// The intro audio starts 1.5 seconds after Start.
		source.PlayDelayed(1.5f);
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
