using UnityEngine;

public class MNG : MonoBehaviour {
	public static int count_ = 0;
	public Transform vitri;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// While count_ stays at 5, a new showHind is queued every frame, so the hint is refreshed
		// repeatedly.
		if(count_ == 5){
			Invoke("showHind", 2);
		}
	}
	void showHind(){
		HintController.current.hide ();
		HintController.current.showHintOne (vitri.position);
	}

}
