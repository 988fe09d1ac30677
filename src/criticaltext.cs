using UnityEngine;

public class criticaltext : MonoBehaviour {
	
public UILabel label;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		label.text = "" + RobbyCharacter.critical_per[robby.player_character] + "%";	
	}
}
