/*
 * Scrolls its texture slowly in reverse, at -0.1 times GroundManager's accumulated offset.
 */
using UnityEngine; using System.Collections;

[System.Serializable()]
public class stream_flow : MonoBehaviour
{
	
	// Use this for initialization
	public virtual void Start ()
	{
	}
	public virtual void Update ()
	{
       renderer.material.mainTextureOffset = new Vector2(GroundManager.background_speed_uping * -0.1f, 0);
	}
}
