/*
 * Pins its object's world x and y to the screen pixel coordinates of its starting position,
 * keeping z.
 */
using UnityEngine; using System.Collections;

[System.Serializable()]
public class damage_1 : MonoBehaviour
{
   public Vector3  screenPos2;
   public virtual void Awake ()
   {
      // Computed only once, so later camera movement does not change the target.
      screenPos2 = Camera.main.camera.WorldToScreenPoint(transform.position);
   }
	// Use this for initialization
	public virtual void Start ()
	{
	}
	public virtual void Update ()
	{
        Vector3 position = transform.position;
        position.x = screenPos2.x;
        transform.position = position;
        position = transform.position;
        position.y = screenPos2.y;
        transform.position = position;
	}
}
