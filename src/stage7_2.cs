/*
 * On click, sets stage_select.stage to 22 and ss_state to 2.
 */
using UnityEngine;

public class stage7_2 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=22;
		stage_select.ss_state=2;
	}
}
