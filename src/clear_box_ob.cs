/*
 * Marks the moment the spawned clear box lands.
 */
using UnityEngine; using System.Collections;

[System.Serializable()]
public class clear_box_ob : MonoBehaviour
{
   float clear_back_speed;
   public float clear_back_uping_speed;
   bool clear_r1;
	public virtual void Start ()
	{
      clear_back_speed = 0;
      clear_r1 = true;
	}

       public virtual void Update ()
	{
       // The first time the box falls below y = 1, this sets state 8. clear_r1 keeps it from
       // setting the state again on later frames.
       if ((transform.position.y < 1) && (clear_r1 == true) )
       {
          game.game_state=8;
          clear_r1 = false;
       }

	}
}
