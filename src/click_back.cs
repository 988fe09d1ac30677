/*
 * On click, sets the shared stage_select.ss_state to 0.
 */
using UnityEngine;

public class click_back : MonoBehaviour {
	
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick()
	{
		stage_select.ss_state=0;
	}
}
