/*
 * Moves this object on x toward taget_ob with a velocity proportional to the gap. For example, a
 * gap of 2 with speed_moveto 10 gives 20 units per second, shrinking as the gap closes. The y and
 * z velocities are untouched.
 */
using UnityEngine;

// Scriptname : move_new
[System.Serializable]
public class move_new : MonoBehaviour
{
	private float d;
	public float speed_moveto; // move_speed
	public GameObject taget_ob;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		d = taget_ob.transform.position.x - gameObject.transform.position.x; // taget_ob
		Vector3 velocity = this.rigidbody.velocity;
		velocity.x = d * speed_moveto;
		this.rigidbody.velocity = velocity; // move
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
