/*
 * On click, sets stage_select.stage to 100 and ss_state to 4.
 */
using UnityEngine;

public class stage_b_001 : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick() {
		stage_select.stage=100;
		stage_select.ss_state=4;
	}
}
