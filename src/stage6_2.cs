/*
 * On click, sets stage_select.stage to 19 and ss_state to 2.
 */
using UnityEngine;

public class stage6_2 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=19;
		stage_select.ss_state=2;
	}
}
