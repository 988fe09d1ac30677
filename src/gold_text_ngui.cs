using UnityEngine;

public class gold_text_ngui : MonoBehaviour {
	public UILabel label;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		label.text = game.gold.ToString("n0");
	}
}
