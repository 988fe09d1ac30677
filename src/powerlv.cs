using UnityEngine;

public class powerlv : MonoBehaviour {
public UILabel label;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		label.text = "" + PlayerPrefs.GetInt("at_damage_upgrade");
	}
}
