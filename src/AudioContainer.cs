using UnityEngine;

public class AudioContainer : MonoBehaviour {
		public AudioSource[] sound;
		public static AudioContainer current;
		/// <summary>
		/// The first instance to start becomes current, and any later one destroys its whole
		/// object.
		/// </summary>
		void Start () {
				if (current == null) {
					current = this;
				}
				else {
					Destroy (gameObject);
				}
		}
		public void play (int i) {
				sound [i].Play ();
		}
}
