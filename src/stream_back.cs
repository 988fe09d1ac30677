/*
 * Scrolls its texture on x at 4.8 times GroundManager's accumulated offset, with no state check of
 * its own.
 */
using UnityEngine; using System.Collections;

[System.Serializable()]
public class stream_back : MonoBehaviour
{
	
	// Use this for initialization
	public virtual void Start ()
	{
	}
	public virtual void Update ()
	{
       renderer.material.mainTextureOffset = new Vector2(GroundManager.background_speed_uping * 1.2f * 4, 0);
	}
}
