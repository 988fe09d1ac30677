/*
 * On click, sets stage_select.stage to 27 and ss_state to 2.
 */
using UnityEngine;

public class stage9_1 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=27;
		stage_select.ss_state=2;
	}
}
