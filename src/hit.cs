/*
 * Destroys its object once particle_time seconds have passed since Start.
 */
using UnityEngine; using System.Collections;

[System.Serializable()]
public class hit : MonoBehaviour
{
   float time_ExpTime;
   public float particle_time;

  public virtual void Start () 
  {
     time_ExpTime = 0;
  }
  public virtual void Update () 
   {
      if(time_ExpTime < particle_time)
         time_ExpTime += Time.deltaTime;
      else
         Destroy(this.gameObject);
   }
}
