/*
 * On click, sets stage_select.stage to 34 and ss_state to 2.
 */
using UnityEngine;

public class stage11_2 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=34;
		stage_select.ss_state=2;
	}
}
