/*
 * Keeps combat stats for 16 characters in static arrays and shows the model and lock image for the
 * one selected in robby.player_character. Update rebuilds entries 0 to 15 every frame from fixed
 * bases, per-character levels in lv_text_robby.lv and saved upgrade keys, so a level or upgrade
 * change shows on the next frame. Rightbtn and Leftbtn step the selection and hide every model,
 * and the next Update re-shows the selected one.
 */
using UnityEngine;

public class RobbyCharacter : MonoBehaviour {

	/// <summary>
	/// Indexed by character number; reset_player and the selection code index it from 0 to 15, so
	/// it needs at least 16 entries.
	/// </summary>
	public GameObject[]character;
	public GameObject LockImg;
	// Use this for initialization

	public static int[] at_dam=new int[100];
	/// <summary>
	/// These stat arrays hold 100 slots, but Update writes only indices 0 to 15; other slots keep
	/// their zero defaults.
	/// </summary>
	public static int[] penetrate=new int[100];
	public static float[] at_speed=new float[100];
	public static int[] life_steal=new int[100];
	public static int[] critical_per=new int[100];
	public static float[] critical_num=new float[100];
	public static int[] hp=new int[100];


	void Start () {

		// Restores the saved selection before the first Update reads it; an absent key reads as 0,
		// the first character.
		robby.player_character=PlayerPrefs.GetInt("player_character");
		Resources.UnloadUnusedAssets();
	}

	// Update is called once per frame
	void Update () {
	
		//number 0

		at_dam[0]=8+(lv_text_robby.lv[0]+PlayerPrefs.GetInt("at_damage_upgrade"))*3;
		// Damage above is a base plus three per combined character level and damage upgrade:
		// character 0 at level 2 with upgrade 1 gets 8+(2+1)*3 = 17.
		penetrate[0]=1;
		at_speed[0]=0.165f;
		life_steal[0]=0;
		// Critical chance copies the saved critical level for most characters; character 5 adds
		// 10, characters 7 and 12 are fixed at 100, and 10, 11, 13, 14 and 15 are fixed at 0.
		critical_per[0]=PlayerPrefs.GetInt("critical_lv");
		critical_num[0]=1.5f;
		// Health is linear in level: level 2 gives 2*30+90 = 150.
		hp[0]=lv_text_robby.lv[0]*30+90;

		//number 1

		at_dam[1]=3+(lv_text_robby.lv[1]+PlayerPrefs.GetInt("at_damage_upgrade"))*3;
		penetrate[1]=2;
		at_speed[1]=0.2f;
		life_steal[1]=0;
		critical_per[1]=PlayerPrefs.GetInt("critical_lv");
		critical_num[1]=1.5f;
		hp[1]=lv_text_robby.lv[1]*25+90;
		
		//number 2
		
		at_dam[2]=4+(lv_text_robby.lv[2]+PlayerPrefs.GetInt("at_damage_upgrade"))*3;
		penetrate[2]=3;
		at_speed[2]=0.21f;
		life_steal[2]=0;
		critical_per[2]=PlayerPrefs.GetInt("critical_lv");
		critical_num[2]=1.5f;
		hp[2]=lv_text_robby.lv[2]*30+190;


		//number 3
		
		at_dam[3]=1+(lv_text_robby.lv[3]+PlayerPrefs.GetInt("at_damage_upgrade"))*3;
		penetrate[3]=1;
		at_speed[3]=0.17f;
		life_steal[3]=5;
		critical_per[3]=PlayerPrefs.GetInt("critical_lv");
		critical_num[3]=1.5f;
		hp[3]=lv_text_robby.lv[3]*30+90;

		//number 4

		at_dam[4]=9+(lv_text_robby.lv[4]+PlayerPrefs.GetInt("at_damage_upgrade"))*4;
		// Characters 4, 5 and 6 gain four damage per level instead of three, so character 4 at
		// level 2 with upgrade 1 gets 9+3*4 = 21.
		penetrate[4]=2;
		at_speed[4]=0.23f;
		life_steal[4]=0;
		critical_per[4]=PlayerPrefs.GetInt("critical_lv");
		critical_num[4]=2.0f;
		hp[4]=lv_text_robby.lv[4]*20+90;

		//number 5

		at_dam[5]=12+(lv_text_robby.lv[5]+PlayerPrefs.GetInt("at_damage_upgrade"))*4;
		penetrate[5]=2;
		at_speed[5]=0.20f;
		life_steal[5]=0;
		critical_per[5]=PlayerPrefs.GetInt("critical_lv")+10;
		critical_num[5]=1.5f;
		hp[5]=lv_text_robby.lv[5]*35+140;
		
		//number 6
		
		at_dam[6]=16+(lv_text_robby.lv[6]+PlayerPrefs.GetInt("at_damage_upgrade"))*4;
		penetrate[6]=2;
		at_speed[6]=0.21f;
		life_steal[6]=2;
		critical_per[6]=PlayerPrefs.GetInt("critical_lv");
		critical_num[6]=1.5f;
		hp[6]=lv_text_robby.lv[6]*40+240;
		
		//number 7
		
		at_dam[7]=20+(lv_text_robby.lv[7]+PlayerPrefs.GetInt("at_damage_upgrade"))*3;
		penetrate[7]=1;
		at_speed[7]=0.21f;
		life_steal[7]=0;
		critical_per[7]=100;
		critical_num[7]=1.5f;
		hp[7]=lv_text_robby.lv[7]*20+70;
		
		//number 8
		
		at_dam[8]=10+(lv_text_robby.lv[8]+PlayerPrefs.GetInt("at_damage_upgrade"))*3;
		penetrate[8]=1;
		at_speed[8]=0.165f;
		life_steal[8]=0;
		critical_per[8]=PlayerPrefs.GetInt("critical_lv");
		critical_num[8]=1.5f;
		hp[8]=lv_text_robby.lv[8]*35+100;
		
		//number 9
		
		at_dam[9]=8+(lv_text_robby.lv[9]+PlayerPrefs.GetInt("at_damage_upgrade"))*3;
		// Characters 9 to 15 reuse character 0's damage, speed and health formulas, with penetrate
		// 0.
		penetrate[9]=0;
		at_speed[9]=0.165f;
		life_steal[9]=0;
		critical_per[9]=PlayerPrefs.GetInt("critical_lv");
		critical_num[9]=1.5f;
		hp[9]=lv_text_robby.lv[9]*30+90;
		
		//number 10
		
		at_dam[10]=8+(lv_text_robby.lv[10]+PlayerPrefs.GetInt("at_damage_upgrade"))*3;
		penetrate[10]=0;
		at_speed[10]=0.165f;
		life_steal[10]=0;
		critical_per[10]=0;
		critical_num[10]=1.5f;
		hp[10]=lv_text_robby.lv[10]*30+90 ;
		
		//number 11
		
		at_dam[11]=8+(lv_text_robby.lv[11]+PlayerPrefs.GetInt("at_damage_upgrade"))*3;
		penetrate[11]=0;
		at_speed[11]=0.165f;
		life_steal[11]=0;
		critical_per[11]=0;
		critical_num[11]=1.5f;
		hp[11]=lv_text_robby.lv[11]*30+90;
		
		//number 12
		
		at_dam[12]=8+(lv_text_robby.lv[12]+PlayerPrefs.GetInt("at_damage_upgrade"))*3;
		penetrate[12]=0;
		at_speed[12]=0.165f;
		life_steal[12]=0;
		critical_per[12]=100;
		critical_num[12]=1.5f;
		hp[12]=lv_text_robby.lv[12]*30+90;
		
		//number 13
		
		at_dam[13]=8+(lv_text_robby.lv[13]+PlayerPrefs.GetInt("at_damage_upgrade"))*3;
		penetrate[13]=0;
		at_speed[13]=0.165f;
		life_steal[13]=0;
		critical_per[13]=0;
		critical_num[13]=1.5f;
		hp[13]=lv_text_robby.lv[13]*30+90;
		
		//number 14
		
		at_dam[14]=8+(lv_text_robby.lv[14]+PlayerPrefs.GetInt("at_damage_upgrade"))*3;
		penetrate[14]=0;
		at_speed[14]=0.165f;
		life_steal[14]=0;
		critical_per[14]=0;
		critical_num[14]=1.5f;
		hp[14]=lv_text_robby.lv[14]*30+90 ;
		
		//number 15
		
		at_dam[15]=8+(lv_text_robby.lv[15]+PlayerPrefs.GetInt("at_damage_upgrade"))*3;
		penetrate[15]=0;
		at_speed[15]=0.165f;
		life_steal[15]=0;
		critical_per[15]=0;
		critical_num[15]=1.5f;
		hp[15]=lv_text_robby.lv[15]*30+90;


		// The model is visible only while both robby_state and robby_state_ui are 0.
		if(robby.robby_state==0 && robby.robby_state_ui==0)
		{
			character[robby.player_character].SetActive(true);
		}
		else
		{
			character[robby.player_character].SetActive(false);
		}
		if(!savescript.char_have[robby.player_character])
		{
			LockImg.SetActive(true);
		}
		else if(savescript.char_have[robby.player_character])
		{
			LockImg.SetActive(false);
		}
	}

	/// <summary>
	/// Stops at 15; hiding every model leaves Update to re-show only the new selection.
	/// </summary>
	void Rightbtn()
	{
		if(robby.player_character<15)
		{
			robby.player_character+=1;
			reset_player();
		}
	}

	void Leftbtn()
	{
		if(robby.player_character>0)
		{
			robby.player_character-=1;
			reset_player();
		}
	}

	/// <summary>
	/// Only deactivates the 16 models; none is switched back on here.
	/// </summary>
	public void reset_player()
	{
		for(int i =0;i<16;i++)
		{
			character[i].SetActive (false);
		}
	
	}

}
