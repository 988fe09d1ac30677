using UnityEngine; using System.Collections;

[System.Serializable()]

public class mainrobbyback : MonoBehaviour
{
   float background_speed_uping;
	// Use this for initialization
	public virtual void Start ()
	{
      background_speed_uping = 0;
	}
	// Update is called once per frame
	public virtual void Update ()
	{
       background_speed_uping += 0.1f * Time.deltaTime;
       renderer.material.mainTextureOffset = new Vector2(background_speed_uping , 0);
	}
}
