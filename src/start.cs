/*
 * On click, spawns the ef effect offset by -1 on z, saves robby.player_character to preferences
 * and loads the stage scene.
 */
using UnityEngine;

public class start : MonoBehaviour {
	public GameObject ef;
	void Start () {
	
	}
	
	void Update () {
		
	}
	void OnClick()
	{
		Instantiate (ef, gameObject.transform.position + new Vector3 (0, 0, -1), transform.rotation);
		PlayerPrefs.SetInt("player_character",robby.player_character);
		Application.LoadLevel("stage");
	}
}
