using UnityEngine;

public class Sensi_2 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnClick()
	{
		PlayerPrefs.SetInt("sensi",2);
	}
}
