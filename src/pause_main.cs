/*
 * Clicking this object loads the scene named stage.
 */
using UnityEngine;

public class pause_main : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnClick(){

		Application.LoadLevel("stage");
	}
}
