/*
 * Singleton helper that tweens a transform's local scale to a target through HOTween, using the
 * given easing. Any later copy destroys its game object.
 */
using UnityEngine;
using Holoville.HOTween;

public class Tween : MonoBehaviour {
		
		public static Tween current;
		void Start () {
				if (current == null) {
					current = this;
				}
				else {
					Destroy (gameObject);
				}
		}
	
	/// <summary>
	/// The tween always lasts one second.
	/// </summary>
	public void ScaleTo(Transform trans, Vector3 scale, EaseType type){
			TweenParms parms = new TweenParms ().Prop ("localScale", scale).Ease (type);
			
			HOTween.To (trans, 1, parms);
	}

		


}
