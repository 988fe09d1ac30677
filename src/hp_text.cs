using UnityEngine;

public class hp_text : MonoBehaviour {
	
public UILabel label;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		label.text = "" + RobbyCharacter.hp[robby.player_character];
	}
}
