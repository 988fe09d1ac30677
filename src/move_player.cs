/*
 * Reads touch swipes and arrow keys while game_state is 0 or 9. They shift player.position_state
 * among lanes 0 to 2, make the player jump, and set animation_player.animation_case. After a move,
 * exp_time blocks further moves for 0.2 s after a swipe or 0.1 s after a key. jumpble is set while
 * touching a "bot" collider and cleared by a jump. Swipe thresholds come from PlayerPrefs "sensi"
 * in Start.
 */
using UnityEngine;

// Scriptname : move_player
[System.Serializable]
public class move_player : MonoBehaviour
{
	private int x_move; // nomal variable (0)
	private int y_move; // nomal variable (0)
	private float exp_time;
	/// <summary>
	/// Shared static, so every move_player reads and writes the same jump flag.
	/// </summary>
	[System.NonSerialized]
	public static bool jumpble; // jump check(true = can jump, false = can't jump)
	
	// sensetive
	private float up_sensi;
	private float side_sensi;
	private float down_sensi;
	
	public virtual void Start()
	{
		exp_time = 0;
		jumpble = false;
		
		// sensiitive setting 
		if (PlayerPrefs.GetInt("sensi") == 0) // normal
		{
			// Settings 0 and 1 scale with the screen, while 2 and 3 use fixed pixel deltas. For
			// example, a screen 1280 wide at setting 0 needs an x delta above 19.58 per frame. Any
			// other value leaves all three thresholds at 0.
			side_sensi = 0.0153f * Screen.width;
			up_sensi = 0.0078f * Screen.height;
			down_sensi = -0.0078f * Screen.height;
		} else if (PlayerPrefs.GetInt("sensi") == 1) // low
		{
			side_sensi = 0.0076f * Screen.width;
			up_sensi = 0.0039f * Screen.height;
			down_sensi = -0.0039f * Screen.height;
		} else if (PlayerPrefs.GetInt("sensi") == 2) // middle
		{
			side_sensi = 11;
			up_sensi = 10;
			down_sensi = -10;
		} else if (PlayerPrefs.GetInt("sensi") == 3) // high
		{
			side_sensi = 16;
			up_sensi = 15;
			down_sensi = -15;
		}
	}
	
	public virtual void Update()
	{
		// swip
		if (exp_time < 0)
		{
			// can move
		} else
		{
			// exp_time counts down each frame, and moves are allowed once it is no longer above 0.
			exp_time -= Time.deltaTime;
		}
		
		if (game.game_state == 0 || game.game_state == 9) // ingame
		{
			// Checking position_state 1 or below before adding 1, and 1 or above before
			// subtracting 1, keeps the lane within 0 to 2.
			if (Input.touchCount > 0 && Input.GetTouch(0).deltaPosition.x > side_sensi && player.position_state <= 1 && !(exp_time > 0)) // right swip, position side left, can move
			{
				player.position_state = player.position_state + 1; // move right
				animation_player.animation_case = 2;
				exp_time = 0.2f;
			}
			
			if (Input.touchCount > 0 && Input.GetTouch(0).deltaPosition.x < -side_sensi && player.position_state >= 1 && !(exp_time > 0)) // left swip, position side right, can move
			{
				player.position_state = player.position_state - 1; // move left
				animation_player.animation_case = 1;
				exp_time = 0.2f;
			}
			
			// jump
			if (Input.touchCount > 0 && Input.GetTouch(0).deltaPosition.y > up_sensi && jumpble == true) // jump up
			{
				if (!(exp_time > 0))
				{
					jumpble = false;
					animation_player.animation_case = 7;
					// A swipe jump pushes up with 420, against 400 for the arrow key.
					this.rigidbody.AddForce(0, 420, 0);
					animation_player.animation_case = 7;
					exp_time = 0.2f;
				}
			}
			
			// A down swipe clears jumpble even during the cooldown. The attack clip is set only
			// once the cooldown is over.
			if (Input.touchCount > 0 && Input.GetTouch(0).deltaPosition.y < down_sensi && jumpble == true) // jump down
			{
				jumpble = false;
				
				if (!(exp_time > 0))
				{
					animation_player.animation_case = 10;
				}
			}
			
			// -------------------------------------
			// keyboard
			
			// left
			if (Input.GetKeyDown(KeyCode.LeftArrow)) // left
			{
				if (player.position_state >= 1 && !(exp_time > 0))
				{
					player.position_state = player.position_state - 1; // move left
					animation_player.animation_case = 1;
					exp_time = 0.1f;
				}
			} else // right
			if (Input.GetKeyDown(KeyCode.RightArrow))
			{
				if (player.position_state <= 1 && !(exp_time > 0))
				{
					player.position_state = player.position_state + 1; // move right
					animation_player.animation_case = 2;
					exp_time = 0.1f;
				}
			} else // jump
			if (Input.GetKeyDown(KeyCode.UpArrow) && jumpble == true)
			{
				if (!(exp_time > 0))
				{
					jumpble = false;
					this.rigidbody.AddForce(0, 400, 0);
					exp_time = 0.1f;
					animation_player.animation_case = 7;
				}
			} else // jump down
			if (Input.GetKeyDown(KeyCode.DownArrow))
			{
				jumpble = false;
				
				if (!(exp_time > 0))
				{
					animation_player.animation_case = 10;
				}
			}
		} // game state
	}
	
	/// <summary>
	/// jumpble stays true for every frame the body touches an object tagged "bot".
	/// </summary>
	public virtual void OnCollisionStay(Collision other)
	{
		if (other.gameObject.CompareTag("bot"))
		{
			jumpble = true;
		}
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
