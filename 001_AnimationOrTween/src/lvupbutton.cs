using UnityEngine;

public class lvupbutton : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnClick(){
	PlayerPrefs.SetInt("player_exp", PlayerPrefs.GetInt("player_exp") + 100);
}
}
