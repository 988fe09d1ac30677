/*
 * On click, sets stage_select.stage to 28 and ss_state to 2.
 */
using UnityEngine;

public class stage9_2 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=28;
		stage_select.ss_state=2;
	}
}
