/*
 * On click, spawns the ef effect offset by -1 on z, sets robby.robby_state to 0 and hides
 * upgrade_button.
 */
using UnityEngine;

public class upgrade_but : MonoBehaviour {

	public GameObject upgrade_button;
	public GameObject ef;
	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnClick() {
		Instantiate (ef, gameObject.transform.position + new Vector3 (0, 0, -1), transform.rotation);
		robby.robby_state=0;
		upgrade_button.SetActive(false);
	}
}
