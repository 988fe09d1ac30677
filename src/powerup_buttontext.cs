using UnityEngine;

public class powerup_buttontext : MonoBehaviour {
public UILabel label;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		label.text = "" + PlayerPrefs.GetInt("at_damage_upgrade") * PlayerPrefs.GetInt("at_damage_upgrade") * 70;
	}
}
