/*
 * On click, sets stage_select.stage to 26 and ss_state to 2.
 */
using UnityEngine;

public class stage8_3 : MonoBehaviour {
	void OnClick()
	{
		stage_select.stage=26;
		stage_select.ss_state=2;
	}
}
