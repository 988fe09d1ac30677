using UnityEngine;

public class lv_text : MonoBehaviour {
	public UILabel label;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		label.text = "LV. "+PlayerPrefs.GetInt("player_lv");
	}
}
