using UnityEngine;

/// <summary>
/// Base of every draggable: it follows the pointer while held and goes back to where it started
/// when let go.
/// </summary>
public abstract class Holdable : MonoBehaviour {
		bool hold;
		Vector3 start;

		void Start () {
			Prepare ();
		}
		void OnMouseDown () {
			if (paraGlobal.enablePress) {
				hold = true;
				start = transform.position;
				StartHold ();
			}
		}
		void OnMouseDrag () {
			if (hold) {
				Vector3 pos = Camera.main.ScreenToWorldPoint (Input.mousePosition);
				pos.z = transform.position.z;
				Holding ();
				if (!pos.Equals (transform.position)) {
					transform.position = pos;
					Moving ();
				}
			}
		}
		void OnMouseUp () {
			if (hold) {
				hold = false;
				FinishHold ();
				transform.position = start;
				End ();
			}
		}
		public abstract void Prepare ();
		public abstract void StartHold ();
		public abstract void Holding ();
		public abstract void FinishHold ();
		public abstract void Moving ();
		public abstract void End ();
}
