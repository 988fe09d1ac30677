using UnityEngine;

public class stageselect_back : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick()
	{
		Application.LoadLevel("robby");
	}
}
