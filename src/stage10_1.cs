/*
 * On click, sets stage_select.stage to 30 and ss_state to 2.
 */
using UnityEngine;

public class stage10_1 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=30;
		stage_select.ss_state=2;
	}
}
