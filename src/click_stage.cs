/*
 * On click, sets the shared stage_select.ss_state to 1.
 */
using UnityEngine;

public class click_stage : MonoBehaviour {
	
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick()
	{
		stage_select.ss_state=1;
	}
}
