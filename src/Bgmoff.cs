using UnityEngine;

public class BgmOff : MonoBehaviour {

	// Use this for initialization
	void Start () {
		 
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick()
	{
		PlayerPrefs.SetInt("soundonoff",1);
	}
}
