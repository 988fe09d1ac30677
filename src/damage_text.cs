using UnityEngine;

public class damage_text : MonoBehaviour {
	
public UILabel label;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		label.text = "" + RobbyCharacter.at_dam[robby.player_character];
	}
}
