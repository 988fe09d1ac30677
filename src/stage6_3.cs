/*
 * On click, sets stage_select.stage to 20 and ss_state to 2.
 */
using UnityEngine;

public class stage6_3 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=20;
		stage_select.ss_state=2;
	}
}
