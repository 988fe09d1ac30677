/*
 * Each frame shows 10 divided by the selected character's at_speed, truncated to an int.
 */
using UnityEngine;

public class speed_text : MonoBehaviour {
	
	public UILabel label;
	void Start () {
	
	}
	
	void Update () {

		label.text=""+((int)(10f/RobbyCharacter.at_speed[robby.player_character]));
	}
}
