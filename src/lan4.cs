using UnityEngine;

public class lan4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		 
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnClick()
	{
		PlayerPrefs.SetInt("language",3);
	}
}
