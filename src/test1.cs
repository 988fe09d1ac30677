/*
 * Prepares saved player data in Start through stages keyed by the saved char_check value, then
 * loads skill, stage and ownership arrays into savescript's static fields. Each stage writes the
 * next char_check value before the following check reads it, so a first launch runs stages 0, 2, 3
 * and 4 in one call. Arrays go through PlayerPrefsPro with 100 entries each.
 */
using UnityEngine;

public class test1 : MonoBehaviour {
	int check_char_update;
	 int[] skill_have_e=new int[100];
	 bool[] character_have_e=new bool[100];

	int[] player_exp=new int[100];
	int[] player_dam_lv=new int[100];
	int[] player_cri_lv=new int[100];

	void Awake()
	{
	
	}

	// Use this for initialization
	void Start () {

		skill_have_e [0] = 1;

		// Both slots also read 0 when their keys are absent; slot two then becomes 8 and slot one
		// stays 0.
		if (PlayerPrefs.GetInt("party1") == 0 && PlayerPrefs.GetInt("party2") == 0)
		{
			PlayerPrefs.SetInt("party1", 0);
			PlayerPrefs.SetInt("party2", 8);
		}

		if(PlayerPrefs.GetInt("char_check")==0)
		{

			// Every character starts unowned, with experience 2 and both levels at 1.
			for(int i =0;i<100;i++)
			{
				character_have_e[i]=false;
				player_exp[i]=2;
				player_dam_lv[i]=1;
				player_cri_lv[i]=1;
			}
			PlayerPrefsPro.SetIntArray("player_exp",player_exp);
			PlayerPrefsPro.SetIntArray("player_dam_lv",player_dam_lv);
			PlayerPrefsPro.SetIntArray("player_cri_lv",player_cri_lv);
			PlayerPrefsPro.SetBoolArray("character_have",character_have_e);

			PlayerPrefs.SetFloat("gold",109.00932f);
			PlayerPrefsPro.SetIntArray("skill_have",savescript.player_skill);
			PlayerPrefsPro.SetBoolArray("stage_have",savescript.stage_have);


			PlayerPrefsPro.SetIntArray("skill_have",skill_have_e);
			PlayerPrefsPro.SetBoolArray("stage_have",savescript.stage_have);
			PlayerPrefs.SetInt("char_check",2);
		}

		if(PlayerPrefs.GetInt("char_check")==1)
		{
			
			for(int i =0;i<100;i++)
			{
				// Owned characters, and characters 0, 1 and 8, copy the single saved experience
				// and level values; the rest get starting values.
				if(PlayerPrefsPro.GetBoolArray("character_have")[i]==true || i==0 || i ==1 || i==8)
				{
					player_exp[i]=PlayerPrefs.GetInt("player_exp");
					player_dam_lv[i]=PlayerPrefs.GetInt("at_damage_upgrade");
					player_cri_lv[i]=PlayerPrefs.GetInt("critical_lv");
				}
				else
				{
					player_exp[i]=2;
					player_dam_lv[i]=1;
					player_cri_lv[i]=1;
				}
			}

			PlayerPrefsPro.SetIntArray("player_exp",player_exp);
			PlayerPrefsPro.SetIntArray("player_dam_lv",player_dam_lv);
			PlayerPrefsPro.SetIntArray("player_cri_lv",player_cri_lv);

			PlayerPrefs.SetInt("char_check",2);

		}


		if(PlayerPrefs.GetInt("char_check")==2)
		{

			PlayerPrefs.SetInt("char_check",3);
		
		}




		if(PlayerPrefs.GetInt("char_check")==3)
		{
			int temp_max =0;
			int temp_max2 =0;
			// Keeps the highest per-character damage and critical levels as the shared values;
			// levels 3, 1 and 5 give 5.
			for(int i =0;i<100;i++)
			{
				if(PlayerPrefsPro.GetIntArray("player_dam_lv")[i]>temp_max)
					temp_max=PlayerPrefsPro.GetIntArray("player_dam_lv")[i];
				if(PlayerPrefsPro.GetIntArray("player_cri_lv")[i]>temp_max2)
					temp_max2=PlayerPrefsPro.GetIntArray("player_cri_lv")[i];

			}

			PlayerPrefs.SetInt("at_damage_upgrade",temp_max);
			PlayerPrefs.SetInt("critical_lv",temp_max2);
			PlayerPrefs.SetInt("char_check",4);

		}

		if(PlayerPrefs.GetInt("char_check")==4)
		{
			

			// Runs on every launch once char_check is 4, replacing the savescript arrays with the
			// saved ones.
			savescript.player_skill = PlayerPrefsPro.GetIntArray("skill_have");
			savescript.stage_have = PlayerPrefsPro.GetBoolArray("stage_have");
			savescript.char_have=PlayerPrefsPro.GetBoolArray("character_have");
		}


	}
}
