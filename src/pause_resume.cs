/*
 * Clicking restores normal time scale and sets the shared game state back to 0.
 */
using UnityEngine;

public class pause_resume : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick(){
		Time.timeScale = 1.0f;
		game.game_state = 0;
	}
}
