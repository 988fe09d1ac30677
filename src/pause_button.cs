/*
 * Clicking forces a garbage collection, then changes game state to 5, but only if it was 0.
 */
using UnityEngine;
using System;

public class pause_button : MonoBehaviour {

	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {

	}
	void OnClick(){

		System.GC.Collect();
		if (game.game_state == 0) {
			game.game_state = 5;
				
				}
}
}
