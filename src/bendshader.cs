using UnityEngine; using System.Collections;

[System.Serializable()]
public class bendshader : MonoBehaviour
{
	
	// Use this for initialization
	public virtual void Start ()
	{
	}
}
