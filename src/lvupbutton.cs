using UnityEngine;

public class lvupbutton : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnClick(){
	int[] exp = PlayerPrefsPro.GetIntArray("player_exp");
	exp[robby.player_character] += 100;
	PlayerPrefsPro.SetIntArray("player_exp", exp);
}
}
