/*
 * Stores the first instance that starts in the static current field and destroys the game object
 * of any later copy.
 */
using UnityEngine;

public class Gamemanag : MonoBehaviour {
	public GameObject next;
	public GameObject other;
	public static Gamemanag current;
	public int id;
	public bool showAdmob=true;
	void Start () {
				if (current == null) {
					current = this;
				}
				else {
					Destroy (gameObject);
				}
	}

	void Update () {
		
	}
}
