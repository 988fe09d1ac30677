using UnityEngine;

public class sk_000_click : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnClick(){
		if(robby.sk_p){
		PlayerPrefs.SetInt("player_3skill", 0);
		savescript.player_3skill = 0;
	}
		if(robby.sk_1){
		PlayerPrefs.SetInt("player_1skill", 0);
		savescript.player_1skill = 0;
		}
		if(robby.sk_2){
		PlayerPrefs.SetInt("player_2skill", 0);
			savescript.player_2skill = 0;
		}
	
	}
}
