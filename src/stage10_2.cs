/*
 * On click, sets stage_select.stage to 31 and ss_state to 2.
 */
using UnityEngine;

public class stage10_2 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=31;
		stage_select.ss_state=2;
	}
}
