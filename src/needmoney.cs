/*
 * Shows the unlock price of the selected character and buys that character on click. Update writes
 * either a price or a not-ready message into the label, localized by state. OnClick deducts the
 * matching amount of saved gold, marks the character as owned in savescript.char_have and saves
 * that array. The price strings in Update and the amounts in OnClick are separate literals, so
 * changing a price means editing both.
 */
using UnityEngine;

public class needmoney : MonoBehaviour {

/// <summary>
/// Effect prefab spawned at this object's position, offset by -1 on z, after a successful purchase.
/// </summary>
public GameObject ef;

/// <summary>
/// Receives the price text every frame, so it must be assigned.
/// </summary>
public UILabel label;

/// <summary>
/// Picks the language of the not-ready text: 0 English, 1 Korean, 2 Japanese, 3 Chinese. Any other
/// value leaves the label unchanged. The numeric prices are the same in every language.
/// </summary>
public int state;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The outer switch picks the language; all four inner switches list the same prices for
		// indices 2–7.
		switch(state){
		case 0:
		// Indices 0, 1 and 8 show "0", 2–7 show their price, and 9–15 show the not-ready text. An
		// index outside 0–15 leaves the label as it was.
		switch(robby.player_character){
			case 0:
				label.text = "0";
			break;
			case 1:
				label.text = "0";
			break;
		case 2:
				label.text = "10,000";
			break;
		case 3:
				label.text =  "40,000";
			break;
		case 4:
				label.text =  "70,000";
			break;
		case 5:
				label.text =  "80,000";
			break;
		case 6:
				label.text = "90,000";
			break;
		case 7:	
				label.text = "100,000";
			break;
			case 8:
				label.text = "0";
			break;
		case 9:
				label.text = "NOT YET";
			break;
		case 10:
				label.text =  "NOT YET";
			break;
		case 11:
				label.text = "NOT YET";
			break;
		case 12:
				label.text = "NOT YET";
			break;
		case 13:
				label.text = "NOT YET";
			break;
		case 14:
				label.text = "NOT YET";
			break;
		case 15:	
				label.text = "NOT YET";
			break;
		}
			break;
		case 1:
			
				// Korean table; only the text for indices 9–15 differs from the English one.
				switch(robby.player_character){
			case 0:
				label.text = "0";
			break;
			case 1:
				label.text = "0";
			break;
		case 2:
				label.text = "10,000";
			break;
		case 3:
				label.text = "40,000";
			break;
		case 4:
				label.text = "70,000";
			break;
		case 5:
				label.text = "80,000";
			break;
		case 6:
				label.text = "90,000";
			break;
		case 7:	
				label.text = "100,000";
			break;
			case 8:
				label.text = "0";
			break;
		case 9:
				label.text = "아직\n준비되지 않음";
			break;
		case 10:
				label.text = "아직\n준비되지 않음";
			break;
		case 11:
				label.text = "아직\n준비되지 않음";
			break;
		case 12:
				label.text = "아직\n준비되지 않음";
			break;
		case 13:
				label.text = "아직\n준비되지 않음";
			break;
		case 14:
				label.text = "아직\n준비되지 않음";
			break;
		case 15:	
				label.text = "아직\n준비되지 않음";
			break;
		}
			break;
		case 2:
				// Japanese table, with the same prices as the others.
				switch(robby.player_character){
			case 0:
				label.text = "0";
			break;
			case 1:
				label.text = "0";
			break;
		case 2:
				label.text = "10,000";
			break;
		case 3:
				label.text = "40,000";
			break;
		case 4:
				label.text = "70,000";
			break;
		case 5:
				label.text = "80,000";
			break;
		case 6:
				label.text = "90,000";
			break;
		case 7:	
				label.text = "100,000";
			break;
			case 8:
				label.text = "0";
			break;
		case 9:
				label.text = "準備中";
			break;
		case 10:
				label.text = "準備中";
			break;
		case 11:
				label.text = "準備中";
			break;
		case 12:
				label.text = "準備中";
			break;
		case 13:
				label.text = "準備中";
			break;
		case 14:
				label.text = "準備中";
			break;
		case 15:	
				label.text = "準備中";
			break;
		}
			break;
			
			case 3:
					// Chinese table, with the same prices as the others.
					switch(robby.player_character){
			case 0:
				label.text = "0";
			break;
			case 1:
				label.text = "0";
			break;
		case 2:
				label.text = "10,000";
			break;
		case 3:
				label.text = "40,000";
			break;
		case 4:
				label.text = "70,000";
			break;
		case 5:
				label.text = "80,000";
			break;
		case 6:
				label.text = "90,000";
			break;
		case 7:	
				label.text = "100,000";
			break;
			case 8:
				label.text = "0";
			break;
		case 9:
				label.text = "准备";
			break;
		case 10:
				label.text = "准备";
			break;
		case 11:
				label.text = "准备";
			break;
		case 12:
				label.text = "准备";
			break;
		case 13:
				label.text = "准备";
			break;
		case 14:
				label.text = "准备";
			break;
		case 15:	
				label.text = "准备";
			break;
		}
			break;
		}
	
	}
	
	/// <summary>
	/// Whether a purchase happens depends only on the selected index and the saved gold. Indices 0,
	/// 1 and 8 and any index above 8 do nothing.
	/// </summary>
	void OnClick(){
		switch(robby.player_character){
			case 0:
			break;
			case 1:
			break;
		case 2:
			// Uses >=, so exactly 10,000 gold is enough and leaves 0. The cases below follow the
			// same pattern, each with its own price.
			if(PlayerPrefs.GetFloat("gold") >= 10000){
					Instantiate(ef, gameObject.transform.position+new Vector3(0,0,-1), transform.rotation);
					PlayerPrefs.SetFloat("gold", PlayerPrefs.GetFloat("gold") - 10000);
			// savescript.char_have is shared state; party1 and party2 check it before adding a
			// character to the party.
			savescript.char_have[robby.player_character] = true;
					 // Saves the whole array right away, so the stored ownership matches the
					 // in-memory array.
					 PlayerPrefsPro.SetBoolArray ("character_have", savescript.char_have);
			}
			break;
		case 3:
			if(PlayerPrefs.GetFloat("gold") >= 40000){
					Instantiate(ef, gameObject.transform.position+new Vector3(0,0,-1), transform.rotation);
					PlayerPrefs.SetFloat("gold", PlayerPrefs.GetFloat("gold") - 40000);
			savescript.char_have[robby.player_character] = true;
					 PlayerPrefsPro.SetBoolArray ("character_have", savescript.char_have);
			}
			break;
		case 4:
			if(PlayerPrefs.GetFloat("gold") >= 70000){
					Instantiate(ef, gameObject.transform.position+new Vector3(0,0,-1), transform.rotation);
					PlayerPrefs.SetFloat("gold", PlayerPrefs.GetFloat("gold") - 70000);
			savescript.char_have[robby.player_character] = true;
					 PlayerPrefsPro.SetBoolArray ("character_have", savescript.char_have);
			}
			break;
		case 5:
			if(PlayerPrefs.GetFloat("gold") >= 80000){
					Instantiate(ef, gameObject.transform.position+new Vector3(0,0,-1), transform.rotation);
					PlayerPrefs.SetFloat("gold", PlayerPrefs.GetFloat("gold") - 80000);
			savescript.char_have[robby.player_character] = true;
					 PlayerPrefsPro.SetBoolArray ("character_have", savescript.char_have);
			}
			break;
		case 6:
			if(PlayerPrefs.GetFloat("gold") >= 90000){
					Instantiate(ef, gameObject.transform.position+new Vector3(0,0,-1), transform.rotation);
					PlayerPrefs.SetFloat("gold", PlayerPrefs.GetFloat("gold") - 90000);
			savescript.char_have[robby.player_character] = true;
					 PlayerPrefsPro.SetBoolArray ("character_have", savescript.char_have);
			}
			break;
		case 7:
			if(PlayerPrefs.GetFloat("gold") >= 100000){
					Instantiate(ef, gameObject.transform.position+new Vector3(0,0,-1), transform.rotation);
					PlayerPrefs.SetFloat("gold", PlayerPrefs.GetFloat("gold") - 100000);
			savescript.char_have[robby.player_character] = true;
					 PlayerPrefsPro.SetBoolArray ("character_have", savescript.char_have);
			}
			break;
			case 8:
			break;
		}
	}
}
