using UnityEngine;

public class exp_robby_text : MonoBehaviour {

public UILabel label;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		label.text = (PlayerPrefsPro.GetIntArray("player_exp")[robby.player_character]-PlayerPrefs.GetInt("now_exp") - 2) + " / " + PlayerPrefs.GetInt("set_exp");
	}
}
