/*
 * Speeds up a shared background scroll speed toward an inspector-set cap while the game state is 0
 * or 9. It also accumulates a running offset from that speed. Both values are static, so other
 * scripts read them directly.
 */
using UnityEngine;

public class GroundManager : MonoBehaviour
{
	#region Members

	[System.NonSerialized]
	public static float background_speed_uping;
	#endregion
	[System.NonSerialized]
    public static float background_speed ;
    public float background_max_speed;
	#region Methods

	// Use this for initialization
	void Start()
	{
		background_speed = 0;
        background_speed_uping = 0;
	}
	
	// Update is called once per frame
	void Update()
	{
        if (game.game_state == 0 || game.game_state ==9)
        {
            if (background_max_speed > background_speed)
                background_speed += 0.001f * game.framespeed;
            background_speed_uping += background_speed * 0.005f * game.framespeed;
        }
	}
	#endregion
}
