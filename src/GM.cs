using UnityEngine;

public class GM : MonoBehaviour {
		public GameObject[] particle;
		public static GM current;
		void Start () {
				if (current == null) {
					current = this;
				}
				else {
					Destroy (gameObject);
				}
		}
		/// <summary>
		/// Puts a copy of particle prefab id at position while particles are enabled.
		/// </summary>
		public void getParticle (int id, Vector3 position) {
				if (paraGlobal.EnableParticle) {
					Instantiate (particle [id], position, Quaternion.identity);
				}
		}
}
