/*
 * Each frame shows the saved soul_stone count with thousands separators.
 */
using UnityEngine;

public class soulstone_text : MonoBehaviour {
		
	public UILabel label;
	void Start () {
	
	}
	
	void Update () {
		label.text=PlayerPrefs.GetInt("soul_stone").ToString("n0");
	}
}
