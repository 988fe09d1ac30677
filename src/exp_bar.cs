using UnityEngine;

public class exp_bar : MonoBehaviour {
	UISlider silder;
	float rom;
	int rom2;
	
	float expnow;
	float expmax;
	
	
	// Use this for initialization
	void Start () {
		silder = GetComponent<UISlider>();
		
		expnow = PlayerPrefsPro.GetIntArray("player_exp")[robby.player_character] - PlayerPrefs.GetInt("now_exp");
		expmax =  PlayerPrefs.GetInt("set_exp");
		

		
	}
	
	// Update is called once per frame
	void Update () {
		rom = (expnow/expmax)*100;
		rom2 = (int)rom;
		silder.sliderValue = rom2 * 0.01f;

	}
}
