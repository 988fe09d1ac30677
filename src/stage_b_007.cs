/*
 * On click, sets stage_select.stage to 106 and ss_state to 4.
 */
using UnityEngine;

public class stage_b_007 : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick() {
		stage_select.stage=106;
		stage_select.ss_state=4;
	}
}
