using UnityEngine;

/// <summary>
/// Trigger handler with an empty body; check is never read here.
/// </summary>
public class laquanao : MonoBehaviour
{
		public bool check;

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

		
		}
	}
}
