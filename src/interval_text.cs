using UnityEngine;

public class interval_text : MonoBehaviour {
public UILabel label;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		label.text = robby.player_at_interval.ToString("n0");
	}
}
