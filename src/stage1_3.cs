/*
 * On click, sets stage_select.stage to 4 and ss_state to 2.
 */
using UnityEngine;

public class stage1_3 : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick() {
		stage_select.stage=4;
		stage_select.ss_state=2;
	}
}
