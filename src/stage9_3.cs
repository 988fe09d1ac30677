/*
 * On click, sets stage_select.stage to 29 and ss_state to 2.
 */
using UnityEngine;

public class stage9_3 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=29;
		stage_select.ss_state=2;
	}
}
