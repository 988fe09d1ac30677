using UnityEngine;

// Scriptname : stage_select_script
[System.Serializable]
public class stage_select_script : MonoBehaviour
{
	[System.NonSerialized]
	public static int stage_information; // select stage slot
	
	public virtual void Start()
	{
		stage_information = 0;
	}
	
	public virtual void Update()
	{
	}
	
	// Main function
	public virtual void Main()
	{
	}
}
