/*
 * On click, sets stage_select.stage to 35 and ss_state to 2.
 */
using UnityEngine;

public class stage11_3 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=35;
		stage_select.ss_state=2;
	}
}
