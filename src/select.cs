using UnityEngine;

// Scriptname : select
[System.Serializable]
public class select : MonoBehaviour
{
	[System.NonSerialized]
	public static int select_state; // state (0 = nomal, 1 = move right, 2 = move left)
	[System.NonSerialized]
	public static float max_distance;
	[System.NonSerialized]
	public static float max_distance_men;
	[System.NonSerialized]
	public static float max_distance_devil;
	[System.NonSerialized]
	public static float max_distance_ject;
	[System.NonSerialized]
	public static bool clear2;
	[System.NonSerialized]
	public static bool clear3;
	[System.NonSerialized]
	public static int fuel;
	[System.NonSerialized]
	public static bool initialized;
	[System.NonSerialized]
	public static int character_case_robby;
	[System.NonSerialized]
	public static int egg_select;
	
	public virtual void Start()
	{
		max_distance_men = 0;
		max_distance_devil = 0;
		max_distance_ject = 0;
		max_distance = 0;
		select_state = 0; // move check
		initialized = true;
	}
	
	public virtual void Update()
	{
		// system go back to main (esc key) input only on android
		if (Application.platform == RuntimePlatform.Android)
		{
			if (Input.GetKey(KeyCode.Escape))
			{
				Application.LoadLevel("Main");
			}
		}
		
		// move check (move right, move left, move nomal) including auto movement
		switch (select_state) // searching state
		{
			case 0 :
				if (transform.position.x < 0) // position x below 0
				{
					Vector3 velocity = this.rigidbody.velocity;
					velocity.x = this.rigidbody.velocity.x + 3; // move_right
					this.rigidbody.velocity = velocity;
				} else // not move when x = 0
				{
					Vector3 velocity = this.rigidbody.velocity;
					velocity.x = 0;
					this.rigidbody.velocity = velocity;
					Vector3 position = transform.position;
					position.x = 0;
					transform.position = position;
				}
				
				break;
			
			case 1 :
				if (transform.position.x > -14.5f) // position x = -14.5 + left wall
				{
					Vector3 velocity = this.rigidbody.velocity;
					velocity.x = this.rigidbody.velocity.x - 1; // move left
					this.rigidbody.velocity = velocity;
				} else // middle slot
				if (transform.position.x < -15.5f) // position x = -15.5 + right wall
				{
					Vector3 velocity = this.rigidbody.velocity;
					velocity.x = this.rigidbody.velocity.x + 1; // move right
					this.rigidbody.velocity = velocity;
				} else
				{
					Vector3 velocity = this.rigidbody.velocity;
					velocity.x = 0; // move nomal
					this.rigidbody.velocity = velocity;
					
					// snap to middle slot position
					Vector3 position = transform.position;
					position.x = -15;
					transform.position = position;
				}
				
				break;
			
			case 2 :
				if (transform.position.x > -30) // position x = -30 + left wall
				{
					Vector3 velocity = this.rigidbody.velocity;
					velocity.x = this.rigidbody.velocity.x - 3; // move left
					this.rigidbody.velocity = velocity;
				} else
				{
					Vector3 velocity = this.rigidbody.velocity;
					velocity.x = 0; // move nomal
					this.rigidbody.velocity = velocity;
					Vector3 position = transform.position;
					position.x = -30;
					transform.position = position;
				}
				
				break;
		} // state
		
		// move limit wall
		if (transform.position.x > 0) // left wall
		{
			Vector3 position = transform.position;
			position.x = 0;
			transform.position = position;
		} else
		{
			if (transform.position.x < -30) // right wall
			{
				Vector3 position = transform.position;
				position.x = -30;
				transform.position = position;
			}
		} // move limit not over
	}
	// Update end
	
	public virtual void OnGUI()
	{
	}
	
	// Main function
	public virtual void Main()
	{
	}
}
