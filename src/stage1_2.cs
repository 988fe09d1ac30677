/*
 * On click, sets stage_select.stage to 3 and ss_state to 2.
 */
using UnityEngine;

public class stage1_2 : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick() {
		stage_select.stage=3;
		stage_select.ss_state=2;
	}
}
