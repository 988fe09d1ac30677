/*
 * On click, sets stage_select.stage to 21 and ss_state to 2.
 */
using UnityEngine;

public class stage7_1 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=21;
		stage_select.ss_state=2;
	}
}
