/*
 * On click, sets stage_select.stage to 6 and ss_state to 2.
 */
using UnityEngine;

public class stage2_1 : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick() {
		stage_select.stage=6;
		stage_select.ss_state=2;
	}
}
