/*
 * On click, sets stage_select.stage to 32 and ss_state to 2.
 */
using UnityEngine;

public class stage10_3 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=32;
		stage_select.ss_state=2;
	}
}
