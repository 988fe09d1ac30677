/*
 * On click, sets stage_select.stage to 8 and ss_state to 2.
 */
using UnityEngine;

public class stage2_3 : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick() {
		stage_select.stage=8;
		stage_select.ss_state=2;
	}
}
