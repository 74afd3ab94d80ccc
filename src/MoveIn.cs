using UnityEngine;
using Holoville.HOTween;

/// <summary>
/// Moves its object in from above the screen to the place the scene gave it, and back out. The
/// place is taken in Awake, so StartAnimationIn works from any script's Start.
/// </summary>
public class MoveIn : MonoBehaviour {
		Vector3 place;
		void Awake () {
			place = transform.position;
		}
		public void StartAnimationIn () {
			transform.position = place + new Vector3 (0, Screen.height);
			moveTo (place);
		}
		public void StartAnimationOut () {
			moveTo (place + new Vector3 (0, Screen.height));
		}
		void moveTo (Vector3 pos) {
			HOTween.To (transform, 1, new TweenParms ().Prop ("position", pos).Ease (EaseType.EaseOutQuad));
		}
}
