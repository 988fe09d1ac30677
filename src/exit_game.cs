/*
 * Clicking this object loads the scene named main.
 */
using UnityEngine;

public class exit_game : MonoBehaviour {
		void OnClick(){
		Application.LoadLevel("main");
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
