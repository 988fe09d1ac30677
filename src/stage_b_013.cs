using UnityEngine;

public class stage_b_013 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick()
	{
		stage_select.stage=112;
		stage_select.ss_state=4;
	}
}
