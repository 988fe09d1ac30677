/*
 * On click, sets stage_select.stage to 102 and ss_state to 4.
 */
using UnityEngine;

public class stage_b_003 : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick() {
		stage_select.stage=102;
		stage_select.ss_state=4;
	}
}
