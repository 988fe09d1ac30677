using UnityEngine;

public class plusgold : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnClick(){
		PlayerPrefs.SetFloat("gold", PlayerPrefs.GetFloat("gold") + 1000);
	}
}
