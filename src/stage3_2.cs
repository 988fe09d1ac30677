/*
 * On click, sets stage_select.stage to 11 and ss_state to 2.
 */
using UnityEngine;

public class stage3_2 : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick() {
		stage_select.stage=11;
		stage_select.ss_state=2;
	}
}
