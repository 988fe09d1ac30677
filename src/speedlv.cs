/*
 * Each frame shows a level derived from saved at_speed as (1.2 - 2*at_speed)*10, truncated to an
 * int.
 */
using UnityEngine;

public class speedlv : MonoBehaviour {
	
	public UILabel label;
	void Start () {
		
	}
	
	void Update () {
		label.text=""+((int)((PlayerPrefs.GetFloat("at_speed")*-2f+1.2f)*10f));
	}
}
