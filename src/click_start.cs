/*
 * On click, loads the scene named "loading" through Application.LoadLevel.
 */
using UnityEngine;

public class click_start : MonoBehaviour {
	
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick()
	{
		Application.LoadLevel("loading");
	}
}
