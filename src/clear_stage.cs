/*
 * When the shared game state reaches 8, this adds the stage's monster experience to both party
 * slots and unlocks the next stage. It then saves both arrays.
 */
using UnityEngine;

public class clear_stage : MonoBehaviour {
	int[] exp;
	bool clear;
	// Use this for initialization
	void Start () {
		exp = PlayerPrefsPro.GetIntArray("player_exp");
		clear = false;
	
	}
	
	// Update is called once per frame
	void Update () {
		if (game.game_state == 8 && clear == false)
		{
			exp[PlayerPrefs.GetInt("party1")] += monstermanager.exp;
			exp[PlayerPrefs.GetInt("party2")] += monstermanager.exp;
			savescript.stage_have[stage_select.stage + 1] = true;
			PlayerPrefsPro.SetBoolArray("stage_have",savescript.stage_have);
			PlayerPrefsPro.SetIntArray("player_exp",exp);
			// The flag limits the award to once per scene load instead of every frame.
			clear = true;
		}
		
	
	}
}
