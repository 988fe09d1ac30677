/*
 * When a crash is flagged, resets the shared background speed to zero and raises it back to the
 * speed it had before the crash.
 */
using UnityEngine; using System.Collections;

[System.Serializable()]
public class crash_time : MonoBehaviour
{
   float save_speed;
   float switch_uping;
    [System.NonSerialized]
   static public bool crash_thing;
   // Use this for initialization
	public virtual void Start ()
	{
        switch_uping = 0;
        crash_thing = false;
	}
	public virtual void Update ()
	{
       if (crash_thing == true)
       {
          // Speed rises by 0.5 per second. A saved speed of 0.8 is recovered in 1.6 seconds.
          if(switch_uping < save_speed)
          {
             background.background_speed = switch_uping;
             switch_uping += 0.5f * Time.deltaTime;
          }
          else
          {
            crash_thing = false;
            switch_uping = 0;
          }
       }else save_speed = background.background_speed;
    }
}
