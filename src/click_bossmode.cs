/*
 * On click, sets the shared stage_select.ss_state to 3.
 */
using UnityEngine;

public class click_bossmode : MonoBehaviour {
	
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick()
	{
		stage_select.ss_state=3;
	}
}
