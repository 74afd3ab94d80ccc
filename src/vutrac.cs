using UnityEngine;

/// <summary>
/// Spawned rubbish; the bin gives it the item's sprite right after Instantiate.
/// </summary>
public class vutrac : MonoBehaviour {
		public void setSprite (Sprite sprite) {
			GetComponent<SpriteRenderer> ().sprite = sprite;
		}
}
