/*
 * Clicking sets the shared game state to 5, the same value the pause button sets.
 */
using UnityEngine;

public class hidetest : MonoBehaviour {
	public GameObject ob1;
	public GameObject ob2;
	public GameObject ob3;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnClick(){
		game.game_state = 5;
	}
}
