using UnityEngine;

public class RobbyToOption : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick()
	{
		Application.LoadLevel("option");
	}
}
