/*
 * Each frame, shows one of two objects and enables the 2D colliders of only the matching item
 * group, chosen by the static aomau flag. Start resets the flag to true.
 */
using UnityEngine;

public class ObMNG : MonoBehaviour {
		public GameObject[] items1, items2;
		public GameObject ob1,ob2;
		/// <summary>
		/// btn_on_off reads this flag to choose which of its two animators to play.
		/// </summary>
		public static bool aomau = true;

		void Start () {
			aomau = true;
		}
		
		void Update () {
				if (aomau) {
						ob1.SetActive (true);
						ob2.SetActive (false);
						for(int i=0;i<items2.Length;i++){
								items2[i].collider2D.enabled = false;
						}
						for(int i=0;i<items1.Length;i++){
								items1[i].collider2D.enabled = true;
						}
				} else {
						ob1.SetActive (false);
						ob2.SetActive (true);
						for(int i=0;i<items2.Length;i++){
								items2[i].collider2D.enabled = true;
						}
						for(int i=0;i<items1.Length;i++){
								items1[i].collider2D.enabled = false;
						}
				}
		}
}
