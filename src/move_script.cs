/*
 * Moves its rigid body along negative z at GroundManager.background_speed times speed_ob while
 * game.game_state is 0 or 9; in every other state it zeroes only the z velocity.
 */
using UnityEngine;

// Scriptname : move_script
[System.Serializable]
public class move_script : MonoBehaviour
{
	public float speed_ob; // ob speed sensitive
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		if (game.game_state == 0 || game.game_state == 9)
		{
			Vector3 velocity = this.rigidbody.velocity;
			velocity.z = -GroundManager.background_speed * speed_ob; // move_z
			this.rigidbody.velocity = velocity;
		} else
		{
			Vector3 velocity = this.rigidbody.velocity;
			velocity.z = 0;
			this.rigidbody.velocity = velocity;
		}
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
