/*
 * Tracks level progress in a shared counter, which banla increments. When the counter reaches
 * seven it opens the finish menu. If isEnd is set, it also hides the banner ad and shows two extra
 * menus, once only, and only when the LoadAdsApp object reports a connection.
 */
using UnityEngine;

public class MNG_man6 : MonoBehaviour {
		public int count;
		public static MNG_man6 current;
		private bool showEndOnce = true;
		public GameObject menu_finish;
		public bool isEnd;
		private TestConnect Connect;
		public GameObject menu1, menu2;

		void Start () {
				count = 0;
				if (current == null) {
						current = this;
				} else {
						Destroy (gameObject);
				}
		}

		void Update () {
				// This check runs every frame, so the finish menu is set active again on each
				// frame while count stays at 7. showEndOnce keeps the ad and menu work to a single
				// run.
				if (count == 7) {
						menu_finish.SetActive (true);
						if (isEnd) {
							Debug.Log("aaa");
							if(showEndOnce){
								showEndOnce = false;
								Connect = GameObject.Find("LoadAdsApp").GetComponent<TestConnect>();
								if(Connect.Connected){
									MyAdsManager.HideBanner();
									GameObject.Find("Camera").GetComponent<FullScreen>().EnableBanner = false;
									menu1.SetActive(true);
									menu2.SetActive(true);									
								}
							}
						}

				}

		}
		



}
