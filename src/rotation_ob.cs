using UnityEngine;

// Scriptname : rotation_ob
[System.Serializable]
public class rotation_ob : MonoBehaviour
{
	public int  r_x; // rotate x
	public int  r_y; // rotate y
	public int  r_z; // rotate z
	
	public virtual void Start()
	{
		// ob rotate x y z
		Quaternion rotation = transform.rotation;
		rotation.eulerAngles = new Vector3(r_x, r_y, r_z);
		transform.rotation = rotation;
	}
	
	public virtual void Update()
	{
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
