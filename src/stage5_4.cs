/*
 * On click, sets stage_select.stage to 17 and ss_state to 2.
 */
using UnityEngine;

public class stage5_4 : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick() {
		stage_select.stage=17;
		stage_select.ss_state=2;
	}
}
