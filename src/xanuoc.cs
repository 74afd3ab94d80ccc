using UnityEngine;

/// <summary>
/// Basin tap clicked with the mouse. It hides the soap, shows foam and plays both basin clips on
/// each click.
/// </summary>
public class xanuoc : MonoBehaviour
{
	public Animator[] anni;
	public GameObject ob;
	public GameObject xaphong;

	// Use this for initialization
	void Start ()
	{
	
	}

	// Update is called once per frame
	void Update ()
	{
	
	}

	void OnMouseDown()
	{
		HintController.current.hide();
		xaphong.SetActive(false);
		botxp bot = ob.GetComponent<botxp>();
		bot.isShow=true;
		anni[0].enabled=true;
		anni[0].Play("boncau",-1,0f);
		anni[1].enabled = true;
		anni[1].Play("boncau2",-1,0f);

	}
}
