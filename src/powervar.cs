using UnityEngine;

public class powervar : MonoBehaviour {
	
UISlider silder;
	// Use this for initialization
	void Start () {
	silder = GetComponent<UISlider>();
	}
	
	// Update is called once per frame
	void Update () {
	
		silder.sliderValue = PlayerPrefs.GetInt("at_damage_upgrade") * 0.05f - 0.4f;
	}
}
