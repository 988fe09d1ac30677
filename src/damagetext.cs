/*
 * Shows a damage number on the label and hides this object about 0.3 seconds later. Calling
 * damagetext_function restarts that timer.
 */
using UnityEngine;

public class damagetext : MonoBehaviour {

	public UILabel label;
	float time_eraser;

	// Use this for initialization
	void Start () {
		time_eraser = 0.3f;	
	}
	
	// Update is called once per frame
	void Update () {

		if(time_eraser > -5f)
			time_eraser -= Time.deltaTime;

		if(time_eraser < 0f)
			this.gameObject.SetActive(false);

	}

	void damagetext_function(int damage){

		time_eraser = 0.3f;
		label.text = "" + damage;
	}
}
