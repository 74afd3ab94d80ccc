using UnityEngine;

public class MNGLau : MonoBehaviour {
	public Transform vitri;
	public Animator anni;
	// Use this for initialization

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Shows the hint at vitri and disables the animator so the animation does not replay.
	/// </summary>
	void Complete_(){
		HintController.current.showHintOne (vitri.position);
		anni.enabled = false;

	}
}
