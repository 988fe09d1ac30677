/*
 * Keeps the camera lined up with the player by copying the player's x each frame.
 */
using UnityEngine; using System.Collections;

[System.Serializable()]
public class camera_main : MonoBehaviour
{
	
	// Use this for initialization
	public virtual void Start ()
	{
	}
	public virtual void Update ()
	{
		// position is a copy, so it has to be assigned back.
		Vector3 position = gameObject.transform.position;
		position.x = player.player_ob.transform.position.x;
		gameObject.transform.position = position;
	}
}
