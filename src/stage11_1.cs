/*
 * On click, sets stage_select.stage to 33 and ss_state to 2.
 */
using UnityEngine;

public class stage11_1 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=33;
		stage_select.ss_state=2;
	}
}
