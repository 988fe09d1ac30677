using UnityEngine;

public class Qulity_low : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnClick()
	{
		PlayerPrefs.SetInt("qulity",1);
	}
}
