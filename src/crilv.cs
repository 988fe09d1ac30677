using UnityEngine;

public class crilv : MonoBehaviour {
	
public UILabel label;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		label.text = "" + PlayerPrefs.GetInt("critical_lv");
	}
}
