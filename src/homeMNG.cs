using UnityEngine;

/// <summary>
/// Home scene manager; its Start and Update are empty, so it does nothing.
/// </summary>
public class homeMNG : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
			
	}
	
	// Update is called once per frame
	void Update ()
	{

	}

}
