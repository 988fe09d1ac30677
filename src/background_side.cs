/*
 * Runs the same speed ramp as background, but with private copies of speed and offset, so
 * crash_time has no effect on it.
 */
using UnityEngine; using System.Collections;

[System.Serializable()]
public class background_side : MonoBehaviour
{
   float background_speed_uping;
   float background_speed;
   float background_max_speed;
  
	// Use this for initialization
	public virtual void Start ()
 	{
      background_speed = 0;
      background_speed_uping = 0;
      background_max_speed = 0.8f;
	}
   public virtual void Update ()
	{
       // Logs the speed every frame.
       print(background_speed);
       if ((game.game_state == 0) || (game.game_state == 9))
		   {
          if(background_max_speed > background_speed)
             background_speed += 0.001f * game.framespeed;
          else
             background_max_speed += 0.0001f * game.framespeed;
          background_speed_uping += background_speed * 0.005f * game.framespeed;
          // The texture scrolls on x at 14 times the offset, and the minus sign sets the
          // direction.
          renderer.material.mainTextureOffset = new Vector2(-background_speed_uping*14, 0);
       }
	}
}
