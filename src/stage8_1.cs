/*
 * On click, sets stage_select.stage to 24 and ss_state to 2.
 */
using UnityEngine;

public class stage8_1 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=24;
		stage_select.ss_state=2;
	}
}
