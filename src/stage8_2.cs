/*
 * On click, sets stage_select.stage to 25 and ss_state to 2.
 */
using UnityEngine;

public class stage8_2 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=25;
		stage_select.ss_state=2;
	}
}
