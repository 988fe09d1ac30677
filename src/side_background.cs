using UnityEngine;

// Scriptname : side_background
[System.Serializable]
public class side_background : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		// uv scolling
		if (game.game_state == 0 || game.game_state == 9) // game state
		{
			gameObject.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(-GroundManager.background_speed_uping * 4, 0f);
		} // state
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
