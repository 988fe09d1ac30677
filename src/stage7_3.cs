/*
 * On click, sets stage_select.stage to 23 and ss_state to 2.
 */
using UnityEngine;

public class stage7_3 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=23;
		stage_select.ss_state=2;
	}
}
