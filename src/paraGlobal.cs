/*
 * Static settings shared across scenes: the sound state, input and particle switches, the on/off
 * button gate, w and h set to 480 and 800, and NADMOB. getID maps ITEMS1 to 0 and ITEMS2 to 1 in
 * both scenes.
 */
using UnityEngine;

/**
 * Parameters of whole game
 */
public class paraGlobal : MonoBehaviour {

		public static bool sound = true;
		public static bool enablePress = true;
		public static bool EnableParticle = true;
		/// <summary>
		/// btn_on_off clears this when tapped, and box2.CheckFull sets it again once all items are
		/// gone.
		/// </summary>
		public static bool enable_on_off = true;
		public static bool check_dc = true;
		public static int w = 480;
		public static int h = 800;
		public static int NADMOB;

		public enum SCENE {
				GAME1 = 0,
				GAME2 = 1
		};

	public enum ITEM_TAG
		{
				ITEMS1 = 0,
				ITEMS2 = 1

		};

		public static int getID (SCENE scene, ITEM_TAG tag)
		{
				int id = 0;
				if (scene == SCENE.GAME1) {
						if (tag == ITEM_TAG.ITEMS1) {
								id = 0;
						} else if (tag == ITEM_TAG.ITEMS2) {
								id = 1;
						}
				} else if (scene == SCENE.GAME2) {
						if (tag == ITEM_TAG.ITEMS1) {
								id = 0;
						} else if (tag == ITEM_TAG.ITEMS2) {
								id = 1;
						}
				}
				return id;




		}


}
