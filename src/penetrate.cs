using UnityEngine;

public class penetrate : MonoBehaviour {
public UILabel label;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		label.text = "" + RobbyCharacter.penetrate[robby.player_character];
	}
}
