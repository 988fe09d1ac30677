/*
 * Clicking this object loads the scene named MainScene.
 */
using UnityEngine;

public class pause_restart : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnClick(){

		Application.LoadLevel("MainScene");
	}
}
