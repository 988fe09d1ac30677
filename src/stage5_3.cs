/*
 * On click, sets stage_select.stage to 16 and ss_state to 2.
 */
using UnityEngine;

public class stage5_3 : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick() {
		stage_select.stage=16;
		stage_select.ss_state=2;
	}
}
