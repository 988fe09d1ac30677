using UnityEngine;

public class gold_text : MonoBehaviour {

public UILabel label;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		label.text = (PlayerPrefs.GetFloat("gold")-9).ToString("n0");
	}
}
