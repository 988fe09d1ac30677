/*
 * Each frame sets the slider value to 1.2 minus twice the saved at_speed.
 */
using UnityEngine;

public class speedvar : MonoBehaviour {
	
	UISlider silder;
	void Start () {
		silder=GetComponent<UISlider>();

	}
	
	void Update () {
		silder.sliderValue=(PlayerPrefs.GetFloat("at_speed")*-2f+1.2f);
	}

}
