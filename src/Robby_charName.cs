/*
 * Writes the selected character's display name to a label every frame, chosen by
 * robby.player_character.
 */
using UnityEngine;

public class Robby_charName : MonoBehaviour {

	public UILabel label;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		switch(robby.player_character)
		{
		case 0:
			label.text="SAINT";
			break;
		case 1:
			label.text="CRAIN";
			break;
		case 2:
			label.text="EMIN";
			break;
		case 3:
			label.text="SHINRI";
			break;
		case 4:
			label.text="AVIS";
			break;
		case 5:
			label.text="XYNON";
			break;
		case 6:
			label.text="SUNON";
			break;
		case 7:
			label.text="EVAN";
			break;
		case 8:
			label.text="KEVAN";
			break;
		case 9:
			label.text="DIGUZ";
			break;
		case 10:
			label.text="ZERO";
			break;
		// Indices 11 and above, and negative ones, land here, so characters 11 to 15 display ???.
		default:
			label.text="???";
			break;
			
		}

	
	}
}
