using UnityEngine;

public class RobbyNoBtn : MonoBehaviour {
	

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick()
	{
		robby.robby_state_ui=0;
	}
}
