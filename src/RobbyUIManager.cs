/*
 * Sets the sprite names of the skill and weapon icons every frame on their NGUI UISprite
 * components. The two skill icons follow the saved player_1skill and player_2skill values and are
 * left untouched while robby.robby_state is 1; the weapon icon and its upgrade copy follow
 * robby.player_character in every state. A value with no matching case leaves that sprite as it
 * was.
 */
using UnityEngine;

public class RobbyUIManager : MonoBehaviour {

	/// <summary>
	/// Each icon transform must carry a UISprite, which every assignment fetches again with
	/// GetComponent.
	/// </summary>
	public Transform Skill_Icon_1;
	public Transform Skill_Icon_2;
	public Transform Weapon_Icon;
	/// <summary>
	/// Always gets the same sprite name as Weapon_Icon.
	/// </summary>
	public Transform Weapon_Icon_upgrade;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// While robby_state is 1 the skill icons keep whatever sprite they last had.
		if(robby.robby_state!=1)
		{
			// Skill number n maps to sprite s_n for n from 0 to 18, so skill 7 shows s_7; any
			// other value, negative ones included, changes nothing.
			switch(PlayerPrefs.GetInt("player_1skill"))
			{
			case 0:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_0";
				break;
			case 1:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_1";
				break;
			case 2:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_2";
				break;
			case 3:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_3";
				break;
			case 4:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_4";
				break;
			case 5:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_5";
				break;
			case 6:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_6";
				break;
			case 7:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_7";
				break;
			case 8:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_8";
				break;
			case 9:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_9";
				break;
			case 10:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_10";
				break;
			case 11:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_11";
				break;
			case 12:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_12";
				break;
			case 13:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_13";
				break;
			case 14:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_14";
				break;
			case 15:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_15";
				break;
			case 16:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_16";
				break;
			case 17:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_17";
				break;
			case 18:
				Skill_Icon_1.GetComponent<UISprite>().spriteName="s_18";
				// Skill 18 is the highest number with an icon.
				break;
			}

			// Same mapping as the first slot, read from the second slot's saved key.
			switch(PlayerPrefs.GetInt("player_2skill"))
			{
			case 0:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_0";
				break;
			case 1:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_1";
				break;
			case 2:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_2";
				break;
			case 3:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_3";
				break;
			case 4:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_4";
				break;
			case 5:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_5";
				break;
			case 6:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_6";
				break;
			case 7:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_7";
				break;
			case 8:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_8";
				break;
			case 9:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_9";
				break;
			case 10:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_10";
				break;
			case 11:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_11";
				break;
			case 12:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_12";
				break;
			case 13:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_13";
				break;
			case 14:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_14";
				break;
			case 15:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_15";
				break;
			case 16:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_16";
				break;
			case 17:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_17";
				break;
			case 18:
				Skill_Icon_2.GetComponent<UISprite>().spriteName="s_18";
				break;
			}
		}

		// Characters 0 to 7 map to weapon sprites 1, 2, 3, 4, 5, 7, 9 and 11, and characters 8 to
		// 15 repeat that sequence; character 13 is position 13-8 = 5, giving 7.
		switch(robby.player_character)
		{
		// Characters 0 to 4 use their index plus one as the sprite name.
		case 0:
			Weapon_Icon.GetComponent<UISprite>().spriteName="1";
			Weapon_Icon_upgrade.GetComponent<UISprite>().spriteName="1";
			break;
		case 1:
			Weapon_Icon.GetComponent<UISprite>().spriteName="2";
			Weapon_Icon_upgrade.GetComponent<UISprite>().spriteName="2";
			break;
		case 2:
			Weapon_Icon.GetComponent<UISprite>().spriteName="3";
			Weapon_Icon_upgrade.GetComponent<UISprite>().spriteName="3";
			break;
		case 3:
			Weapon_Icon.GetComponent<UISprite>().spriteName="4";
			Weapon_Icon_upgrade.GetComponent<UISprite>().spriteName="4";
			break;
		case 4:
			Weapon_Icon.GetComponent<UISprite>().spriteName="5";
			Weapon_Icon_upgrade.GetComponent<UISprite>().spriteName="5";
			break;
		// From character 5 the names skip 6, 8 and 10: 5 shows 7, 6 shows 9 and 7 shows 11.
		case 5:
			Weapon_Icon.GetComponent<UISprite>().spriteName="7";
			Weapon_Icon_upgrade.GetComponent<UISprite>().spriteName="7";
			break;
		case 6:
			Weapon_Icon.GetComponent<UISprite>().spriteName="9";
			Weapon_Icon_upgrade.GetComponent<UISprite>().spriteName="9";
			break;
		case 7:
			Weapon_Icon.GetComponent<UISprite>().spriteName="11";
			Weapon_Icon_upgrade.GetComponent<UISprite>().spriteName="11";
			break;
		// Character 8 restarts the sequence at 1, sharing character 0's weapon sprites.
		case 8:
			Weapon_Icon.GetComponent<UISprite>().spriteName="1";
			Weapon_Icon_upgrade.GetComponent<UISprite>().spriteName="1";
			break;
		case 9:
			Weapon_Icon.GetComponent<UISprite>().spriteName="2";
			Weapon_Icon_upgrade.GetComponent<UISprite>().spriteName="2";
			break;
		case 10:
			Weapon_Icon.GetComponent<UISprite>().spriteName="3";
			Weapon_Icon_upgrade.GetComponent<UISprite>().spriteName="3";
			break;
		case 11:
			Weapon_Icon.GetComponent<UISprite>().spriteName="4";
			Weapon_Icon_upgrade.GetComponent<UISprite>().spriteName="4";
			break;
		case 12:
			Weapon_Icon.GetComponent<UISprite>().spriteName="5";
			Weapon_Icon_upgrade.GetComponent<UISprite>().spriteName="5";
			break;
		case 13:
			Weapon_Icon.GetComponent<UISprite>().spriteName="7";
			Weapon_Icon_upgrade.GetComponent<UISprite>().spriteName="7";
			break;
		case 14:
			Weapon_Icon.GetComponent<UISprite>().spriteName="9";
			Weapon_Icon_upgrade.GetComponent<UISprite>().spriteName="9";
			break;
		// Character 15 is the highest index that Rightbtn in RobbyCharacter steps to, and the last
		// handled case.
		case 15:
			Weapon_Icon.GetComponent<UISprite>().spriteName="11";
			Weapon_Icon_upgrade.GetComponent<UISprite>().spriteName="11";
			break;
		}



	}
}
