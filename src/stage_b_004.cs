/*
 * On click, sets stage_select.stage to 103 and ss_state to 4.
 */
using UnityEngine;

public class stage_b_004 : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick() {
		stage_select.stage=103;
		stage_select.ss_state=4;
	}
}
