using UnityEngine;
using Holoville.HOTween;

public class Tween : MonoBehaviour {
		
		public static Tween current;
		/// <summary>
		/// The first instance becomes the shared one and any later copy destroys its whole
		/// GameObject.
		/// </summary>
		void Start () {
				if (current == null) {
					current = this;
				}
				else {
					Destroy (gameObject);
				}
		}
	
	/// <summary>
	/// Despite the name, pos is the target local scale; the tween always lasts one second.
	/// </summary>
	public void ScaleTo(Transform trans, Vector3 pos, EaseType type){
			TweenParms parms = new TweenParms ().Prop ("localScale", pos).Ease (type);
			
			HOTween.To (trans, 1, parms);
	}

		


}
