using UnityEngine;

// Scriptname : rotation_c
[System.Serializable]
public class rotation_c : MonoBehaviour
{
	public float he;
	public float ro_speed; // rotate speed
	
	public virtual void Start()
	{
		he = Time.deltaTime;
	}
	
	public virtual void Update()
	{
		gameObject.transform.RotateAround(Vector3.up, ro_speed);
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
