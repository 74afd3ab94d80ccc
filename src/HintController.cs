using UnityEngine;

/// <summary>
/// Two hint pointers: hintOne taps, hintTwo drags.
/// </summary>
public class HintController : MonoBehaviour {
		public GameObject hintOne, hintTwo;
		public static HintController current;
		/// <summary>
		/// The first to start stays current, and a later copy destroys its object.
		/// </summary>
		void Start () {
				if (current == null) {
					current = this;
				}
				else {
					Destroy (gameObject);
				}
		}
		public void showHintOne (Vector3 position) {
				show (hintOne, position);
		}
		public void showHintTwo (Vector3 position) {
				show (hintTwo, position);
		}
		/// <summary>
		/// The position is set before activating, so the pointer never appears at its old place.
		/// </summary>
		void show (GameObject hint, Vector3 position) {
				hint.transform.position = position;
				hint.SetActive (true);
		}
		public void hide () {
				hintOne.SetActive (false);
				hintTwo.SetActive (false);
		}
		public bool isShow () {
				return hintOne.activeSelf || hintTwo.activeSelf;
		}
}
