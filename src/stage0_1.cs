/*
 * On click, sets stage_select.stage to 0 and ss_state to 2.
 */
using UnityEngine;

public class stage0_1 : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick() {
		stage_select.stage=0;
		stage_select.ss_state=2;
	}
}
