/*
 * On click, sets stage_select.stage to 18 and ss_state to 2.
 */
using UnityEngine;

public class stage6_1 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=18;
		stage_select.ss_state=2;
	}
}
