/*
 * Clicking reloads the scene named game, starting it afresh.
 */
using UnityEngine;

public class restart_game : MonoBehaviour {


	void OnClick()
	{	
		Application.LoadLevel("game");
	}
}
