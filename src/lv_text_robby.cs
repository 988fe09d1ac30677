/*
 * Turns cumulative experience into levels, where level n costs n*175-50 points (125, 300, 475...).
 * Each frame it publishes the selected character's level and thresholds to PlayerPrefs.
 */
using UnityEngine;

public class lv_text_robby : MonoBehaviour {
public UILabel label;
	public  static int[] lv= new int[100];
	// Use this for initialization
	void Start () {
		PlayerPrefs.SetInt("now_exp",0);
		for(int i = 0; i<100; i++){
			lv[i] = exp_cal(PlayerPrefsPro.GetIntArray("player_exp")[i]);
		}

	}
	
	// Update is called once per frame
	void Update () {
		PlayerPrefs.SetInt("player_lv" , exp_cal(PlayerPrefsPro.GetIntArray("player_exp")[robby.player_character]));
		PlayerPrefs.SetInt("now_exp" ,  lv_cal (PlayerPrefs.GetInt("player_lv")-1));
		PlayerPrefs.SetInt("set_exp" , PlayerPrefs.GetInt("player_lv")*175-50);
		// Shows the level cached in Start, not the one recomputed above.
		label.text = " " + lv[robby.player_character];
	}
	int exp_cal(int exp){
		int rom = 1;
	
		// Example: 425 exp subtracts 125, then 300, leaving 0 and returning level 3.
		for(int rom2 = exp; 0 <= rom2 - (rom*175-50); rom2-= rom*175-50, rom+=1){
	
	}
		return rom;
	}
	int lv_cal(int lv){
		int sum = 0;
		for(int i = lv; 0 < i; i-=1){
		sum += i*175-50;
	}	
	return sum;
	}
}
