using UnityEngine;

public class exp_text : MonoBehaviour {
	public UILabel label;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		label.text = "" + monstermanager.exp;
	}
}
