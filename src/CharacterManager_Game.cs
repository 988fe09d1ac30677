/*
 * Sets up the two-member party for a battle scene and keeps its display in step with whichever
 * member is active. Awake copies each member's hit points from RobbyCharacter into nomal_attack
 * before any Start runs. Start deletes every character object outside the party. Update reads
 * nomal_attack.player_case each frame to show the active member's object, publish its attack
 * damage to game, and put the matching portrait sprites into the two slot pairs. Members are
 * chosen by the PlayerPrefs integers "party1" and "party2", which index both character and the
 * RobbyCharacter tables.
 */
using UnityEngine;

public class CharacterManager_Game : MonoBehaviour {
	
	/// <summary>
	/// One object per character, indexed the same way as the RobbyCharacter stat arrays and the
	/// stored party indices; only the two party entries are kept by Start.
	/// </summary>
	public GameObject[] character;
	/// <summary>
	/// Portrait slot that shows the currently active member; party1_2 always receives the same
	/// sprite.
	/// </summary>
	public Transform party1;
	/// <summary>
	/// Portrait slot for the member waiting in reserve, with party2_2 always receiving the same
	/// sprite.
	/// </summary>
	public Transform party2;
		
	public Transform party1_2;
	public Transform party2_2;
	
	/// <summary>
	/// How many entries of character Start checks when deleting unused characters; entries at or
	/// past this count are left alone.
	/// </summary>
	public int playernum;
	
	/// <summary>
	/// Reset to 0 in Start; the per-frame switching in this class reads nomal_attack.player_case
	/// instead.
	/// </summary>
	public static int player_case;
	
	/// <summary>
	/// Runs in Awake so current and maximum hit points are in place before other components' Start
	/// or Update read them; both members begin at full health, e.g. a stored hp of 120 gives hp1 =
	/// hp1max = 120.
	/// </summary>
	void Awake(){
		nomal_attack.hp1 = RobbyCharacter.hp[PlayerPrefs.GetInt("party1")];
		nomal_attack.hp2 = RobbyCharacter.hp[PlayerPrefs.GetInt("party2")];
		nomal_attack.hp1max = nomal_attack.hp1;
		nomal_attack.hp2max = nomal_attack.hp2;
	}
	// Use this for initialization
	void Start () {
		
		player_case = 0;	
		// Loads the saved skill ownership array into game for use during the battle.
		game.skill_have = PlayerPrefsPro.GetIntArray("skill_have");
		// Destroys every character index below playernum except the two party members; if both
		// keys hold the same index, only that one object is kept.
		for(int i=0; i<playernum; i++){
			if(i==PlayerPrefs.GetInt("party1")||i==PlayerPrefs.GetInt("party2")){
				continue;
			}
			Destroy(character[i]);
		}
		// Asks Unity to release assets that are no longer referenced.
		Resources.UnloadUnusedAssets();
	}
	
	// Update is called once per frame
	void Update () {
		// Case 0 means the first party member is active and case 1 the second; game.player_at_dam
		// is refreshed every frame, so a switch made elsewhere (for example by player_collider
		// when a member's hp reaches 0) takes effect on the next frame. Any other value leaves
		// everything unchanged.
		switch(nomal_attack.player_case){
			case 0:
				// SetActive runs every frame even when nothing changed; switching the other member
				// off hides the reserve member while the active one fights.
				character[PlayerPrefs.GetInt("party1")].SetActive(true);		
				character[PlayerPrefs.GetInt("party2")].SetActive(false);
				game.player_at_dam = RobbyCharacter.at_dam[PlayerPrefs.GetInt("party1")];
			break;
			case 1:
				character[PlayerPrefs.GetInt("party1")].SetActive(false);
				character[PlayerPrefs.GetInt("party2")].SetActive(true);
				game.player_at_dam = RobbyCharacter.at_dam[PlayerPrefs.GetInt("party2")];
			break;
			
		}
		
		// Fills the portrait slots: the active member's sprite goes into party1 and party1_2, and
		// the reserve member's into party2 and party2_2. The sprite name is "r" followed by the
		// character index plus one, so with party1 = 4 and party2 = 9, case 0 shows "r5" then
		// "r10", and case 1 swaps them to "r10" and "r5".
		switch(nomal_attack.player_case){
			case 0:
				// Character indices 0 to 15 map to sprites r1 to r16; any other index matches no
				// case and leaves the slot's previous sprite in place.
				switch(PlayerPrefs.GetInt("party1")){
				case 0:
					party1.GetComponent<UISprite>().spriteName = "r1";
					party1_2.GetComponent<UISprite>().spriteName = "r1";
					break;
				case 1:
					party1.GetComponent<UISprite>().spriteName = "r2";
					party1_2.GetComponent<UISprite>().spriteName = "r2";
					break;
				case 2:
					party1.GetComponent<UISprite>().spriteName = "r3";
					party1_2.GetComponent<UISprite>().spriteName = "r3";
					break;
				case 3:
					party1.GetComponent<UISprite>().spriteName = "r4";
					party1_2.GetComponent<UISprite>().spriteName = "r4";
					break;
				case 4:
					party1.GetComponent<UISprite>().spriteName = "r5";
					party1_2.GetComponent<UISprite>().spriteName = "r5";
					break;
				case 5:
					party1.GetComponent<UISprite>().spriteName = "r6";
					party1_2.GetComponent<UISprite>().spriteName = "r6";
					break;
				case 6:
					party1.GetComponent<UISprite>().spriteName = "r7";
					party1_2.GetComponent<UISprite>().spriteName = "r7";
					break;
				case 7:
					party1.GetComponent<UISprite>().spriteName = "r8";
					party1_2.GetComponent<UISprite>().spriteName = "r8";
					break;
				case 8:
					party1.GetComponent<UISprite>().spriteName = "r9";
					party1_2.GetComponent<UISprite>().spriteName = "r9";
					break;
				case 9:
					party1.GetComponent<UISprite>().spriteName = "r10";
					party1_2.GetComponent<UISprite>().spriteName = "r10";
					break;
				case 10:
					party1.GetComponent<UISprite>().spriteName = "r11";
					party1_2.GetComponent<UISprite>().spriteName = "r11";
					break;	
				case 11:
					party1.GetComponent<UISprite>().spriteName = "r12";
					party1_2.GetComponent<UISprite>().spriteName = "r12";
					break;
				case 12:
					party1.GetComponent<UISprite>().spriteName = "r13";
					party1_2.GetComponent<UISprite>().spriteName = "r13";
					break;
				case 13:
					party1.GetComponent<UISprite>().spriteName = "r14";
					party1_2.GetComponent<UISprite>().spriteName = "r14";
					break;
				case 14:
					party1.GetComponent<UISprite>().spriteName = "r15";
					party1_2.GetComponent<UISprite>().spriteName = "r15";
					break;
				case 15:
					party1.GetComponent<UISprite>().spriteName = "r16";
					party1_2.GetComponent<UISprite>().spriteName = "r16";
					break;
				}
				
				// Reserve slots while the first member is active.
				switch(PlayerPrefs.GetInt("party2")){
				case 0:
					party2.GetComponent<UISprite>().spriteName = "r1";
					party2_2.GetComponent<UISprite>().spriteName = "r1";
					break;
				case 1:
					party2.GetComponent<UISprite>().spriteName = "r2";
					party2_2.GetComponent<UISprite>().spriteName = "r2";
					break;
				case 2:
					party2.GetComponent<UISprite>().spriteName = "r3";
					party2_2.GetComponent<UISprite>().spriteName = "r3";
					break;
				case 3:
					party2.GetComponent<UISprite>().spriteName = "r4";
					party2_2.GetComponent<UISprite>().spriteName = "r4";
					break;
				case 4:
					party2.GetComponent<UISprite>().spriteName = "r5";
					party2_2.GetComponent<UISprite>().spriteName = "r5";
					break;
				case 5:
					party2.GetComponent<UISprite>().spriteName = "r6";
					party2_2.GetComponent<UISprite>().spriteName = "r6";
					break;
				case 6:
					party2.GetComponent<UISprite>().spriteName = "r7";
					party2_2.GetComponent<UISprite>().spriteName = "r7";
					break;
				case 7:
					party2.GetComponent<UISprite>().spriteName = "r8";
					party2_2.GetComponent<UISprite>().spriteName = "r8";
					break;
				case 8:
					party2.GetComponent<UISprite>().spriteName = "r9";
					party2_2.GetComponent<UISprite>().spriteName = "r9";
					break;
				case 9:
					party2.GetComponent<UISprite>().spriteName = "r10";
					party2_2.GetComponent<UISprite>().spriteName = "r10";
					break;
				case 10:
					party2.GetComponent<UISprite>().spriteName = "r11";
					party2_2.GetComponent<UISprite>().spriteName = "r11";
					break;
				case 11:
					party2.GetComponent<UISprite>().spriteName = "r12";
					party2_2.GetComponent<UISprite>().spriteName = "r12";
					break;
				case 12:
					party2.GetComponent<UISprite>().spriteName = "r13";
					party2_2.GetComponent<UISprite>().spriteName = "r13";
					break;
				case 13:
					party2.GetComponent<UISprite>().spriteName = "r14";
					party2_2.GetComponent<UISprite>().spriteName = "r14";
					break;
				case 14:
					party2.GetComponent<UISprite>().spriteName = "r15";
					party2_2.GetComponent<UISprite>().spriteName = "r15";
					break;
				case 15:
					party2.GetComponent<UISprite>().spriteName = "r16";
					party2_2.GetComponent<UISprite>().spriteName = "r16";
					break;
				}
			break;
			// Second member active: the same mapping is applied with the keys swapped, so party2's
			// character moves into the active slots.
			case 1:
				switch(PlayerPrefs.GetInt("party2")){
				case 0:
					party1.GetComponent<UISprite>().spriteName = "r1";
					party1_2.GetComponent<UISprite>().spriteName = "r1";
					break;
				case 1:
					party1.GetComponent<UISprite>().spriteName = "r2";
					party1_2.GetComponent<UISprite>().spriteName = "r2";
					break;
				case 2:
					party1.GetComponent<UISprite>().spriteName = "r3";
					party1_2.GetComponent<UISprite>().spriteName = "r3";
					break;
				case 3:
					party1.GetComponent<UISprite>().spriteName = "r4";
					party1_2.GetComponent<UISprite>().spriteName = "r4";
					break;
				case 4:
					party1.GetComponent<UISprite>().spriteName = "r5";
					party1_2.GetComponent<UISprite>().spriteName = "r5";
					break;
				case 5:
					party1.GetComponent<UISprite>().spriteName = "r6";
					party1_2.GetComponent<UISprite>().spriteName = "r6";
					break;
				case 6:
					party1.GetComponent<UISprite>().spriteName = "r7";
					party1_2.GetComponent<UISprite>().spriteName = "r7";
					break;
				case 7:
					party1.GetComponent<UISprite>().spriteName = "r8";
					party1_2.GetComponent<UISprite>().spriteName = "r8";
					break;
				case 8:
					party1.GetComponent<UISprite>().spriteName = "r9";
					party1_2.GetComponent<UISprite>().spriteName = "r9";
					break;
				case 9:
					party1.GetComponent<UISprite>().spriteName = "r10";
					party1_2.GetComponent<UISprite>().spriteName = "r10";
					break;
				case 10:
					party1.GetComponent<UISprite>().spriteName = "r11";
					party1_2.GetComponent<UISprite>().spriteName = "r11";
					break;	
				case 11:
					party1.GetComponent<UISprite>().spriteName = "r12";
					party1_2.GetComponent<UISprite>().spriteName = "r12";
					break;
				case 12:
					party1.GetComponent<UISprite>().spriteName = "r13";
					party1_2.GetComponent<UISprite>().spriteName = "r13";
					break;
				case 13:
					party1.GetComponent<UISprite>().spriteName = "r14";
					party1_2.GetComponent<UISprite>().spriteName = "r14";
					break;
				case 14:
					party1.GetComponent<UISprite>().spriteName = "r15";
					party1_2.GetComponent<UISprite>().spriteName = "r15";
					break;
				case 15:
					party1.GetComponent<UISprite>().spriteName = "r16";
					party1_2.GetComponent<UISprite>().spriteName = "r16";
					break;
				}
				
				// The first member, now in reserve, goes into party2 and party2_2.
				switch(PlayerPrefs.GetInt("party1")){
				case 0:
					party2.GetComponent<UISprite>().spriteName = "r1";
					party2_2.GetComponent<UISprite>().spriteName = "r1";
					break;
				case 1:
					party2.GetComponent<UISprite>().spriteName = "r2";
					party2_2.GetComponent<UISprite>().spriteName = "r2";
					break;
				case 2:
					party2.GetComponent<UISprite>().spriteName = "r3";
					party2_2.GetComponent<UISprite>().spriteName = "r3";
					break;
				case 3:
					party2.GetComponent<UISprite>().spriteName = "r4";
					party2_2.GetComponent<UISprite>().spriteName = "r4";
					break;
				case 4:
					party2.GetComponent<UISprite>().spriteName = "r5";
					party2_2.GetComponent<UISprite>().spriteName = "r5";
					break;
				case 5:
					party2.GetComponent<UISprite>().spriteName = "r6";
					party2_2.GetComponent<UISprite>().spriteName = "r6";
					break;
				case 6:
					party2.GetComponent<UISprite>().spriteName = "r7";
					party2_2.GetComponent<UISprite>().spriteName = "r7";
					break;
				case 7:
					party2.GetComponent<UISprite>().spriteName = "r8";
					party2_2.GetComponent<UISprite>().spriteName = "r8";
					break;
				case 8:
					party2.GetComponent<UISprite>().spriteName = "r9";
					party2_2.GetComponent<UISprite>().spriteName = "r9";
					break;
				case 9:
					party2.GetComponent<UISprite>().spriteName = "r10";
					party2_2.GetComponent<UISprite>().spriteName = "r10";
					break;
				case 10:
					party2.GetComponent<UISprite>().spriteName = "r11";
					party2_2.GetComponent<UISprite>().spriteName = "r11";
					break;
				case 11:
					party2.GetComponent<UISprite>().spriteName = "r12";
					party2_2.GetComponent<UISprite>().spriteName = "r12";
					break;
				case 12:
					party2.GetComponent<UISprite>().spriteName = "r13";
					party2_2.GetComponent<UISprite>().spriteName = "r13";
					break;
				case 13:
					party2.GetComponent<UISprite>().spriteName = "r14";
					party2_2.GetComponent<UISprite>().spriteName = "r14";
					break;
				case 14:
					party2.GetComponent<UISprite>().spriteName = "r15";
					party2_2.GetComponent<UISprite>().spriteName = "r15";
					break;
				case 15:
					party2.GetComponent<UISprite>().spriteName = "r16";
					party2_2.GetComponent<UISprite>().spriteName = "r16";
					break;
				}
				break;
		}
	}
}
