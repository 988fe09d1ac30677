/*
 * Upgrade button for the skills in the two player skill slots. For each slot enabled by robby.sk_1
 * or robby.sk_2 whose saved skill id is at least 1, Update recomputes the gold cost and whether
 * the level can still go up. OnClick then checks each eligible slot in turn: it takes the cost
 * from saved gold, adds one to that skill's level in the saved skill_have array and spawns the ef
 * effect. A click uses the costs and flags from the most recent Update.
 */
using UnityEngine;

public class skillupgrade : MonoBehaviour {

	public GameObject ef;
	int sk_1_gold;
	int sk_2_gold;
	bool check_skill1;
	bool check_skill2;
	void Start () {
	
	}
	void Update () {

		//there is skill1
		if (robby.sk_1 && PlayerPrefs.GetInt("player_1skill")>=1) {
						// Saved skill ids start at 1, so id n maps to skill_have index n-1. Cost
						// is the level squared times 500; level 3 costs 4500 gold.
						sk_1_gold = PlayerPrefsPro.GetIntArray ("skill_have") [PlayerPrefs.GetInt ("player_1skill") - 1] * PlayerPrefsPro.GetIntArray ("skill_have") [PlayerPrefs.GetInt ("player_1skill") - 1]*500;
						// A level of 10 or more, or a level of 0, blocks the upgrade.
						if (PlayerPrefsPro.GetIntArray ("skill_have") [PlayerPrefs.GetInt ("player_1skill") - 1] >= 10 || PlayerPrefsPro.GetIntArray ("skill_have") [PlayerPrefs.GetInt ("player_1skill") - 1]==0) {
								check_skill1 = false;
						} else {
								check_skill1 = true;
						}
				}
		if (robby.sk_2 && PlayerPrefs.GetInt("player_2skill")>=1) {
			sk_2_gold = PlayerPrefsPro.GetIntArray ("skill_have") [PlayerPrefs.GetInt ("player_2skill") - 1] * PlayerPrefsPro.GetIntArray ("skill_have") [PlayerPrefs.GetInt ("player_2skill") - 1]*500;
			if (PlayerPrefsPro.GetIntArray ("skill_have") [PlayerPrefs.GetInt ("player_2skill") - 1] >= 10 || PlayerPrefsPro.GetIntArray ("skill_have") [PlayerPrefs.GetInt ("player_2skill") - 1]==0) {
				check_skill2 = false;
			} else {
				check_skill2 = true;
			}
		}
	}
	void OnClick () {

		//skill1
		if (robby.sk_1 && PlayerPrefs.GetFloat ("gold") > sk_1_gold && check_skill1) {
						float temp=PlayerPrefs.GetFloat("gold");
						temp-=sk_1_gold;
						PlayerPrefs.SetFloat("gold",temp);

			int[] tempsk = new int[100];
			
			// The whole saved array is read, one entry is raised and the whole array is written
			// back.
			tempsk = PlayerPrefsPro.GetIntArray ("skill_have");
			tempsk[PlayerPrefs.GetInt("player_1skill")-1]+=1;
			PlayerPrefsPro.SetIntArray ("skill_have", tempsk);

			Instantiate (ef, gameObject.transform.position + new Vector3 (0, 0, -1), transform.rotation);
				}
		//skill2
		if (robby.sk_2 && PlayerPrefs.GetFloat ("gold") > sk_2_gold && check_skill2) {
			float temp=PlayerPrefs.GetFloat("gold");
			temp-=sk_2_gold;
			PlayerPrefs.SetFloat("gold",temp);

			int[] tempsk = new int[100];
			
			tempsk = PlayerPrefsPro.GetIntArray ("skill_have");
			tempsk[PlayerPrefs.GetInt("player_2skill")-1]+=1;
			PlayerPrefsPro.SetIntArray ("skill_have", tempsk);
			
			Instantiate (ef, gameObject.transform.position + new Vector3 (0, 0, -1), transform.rotation);
		}
	}
}
