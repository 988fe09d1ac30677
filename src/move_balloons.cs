using UnityEngine;

// Scriptname : move_balloons
[System.Serializable]
public class move_balloons : MonoBehaviour
{
	private float first_position;
	private float num; // nomal variable (0)
	private int case_balloons; // nomal variable (0)
	
	public virtual void Start()
	{
		first_position = transform.position.y; // first position
		num = 0;
		case_balloons = 0;
	}
	
	public virtual void Update()
	{
		// swith
		switch (case_balloons) // searching case
		{
			case 0 :
				Vector3 down_position = transform.position;
				down_position.y = transform.position.y - 0.2f; // down
				transform.position = down_position;
				break;
			
			case 1 :
				Vector3 up_position = transform.position;
				up_position.y = transform.position.y + 0.2f; // up
				transform.position = up_position;
				break;
		}
		
		// swith end
		if (transform.position.y < 320) // below position y min = case 1
		{
			case_balloons = 1;
		}
		
		if (transform.position.y > 340) // above position y max = case 0
		{
			case_balloons = 0;
		}
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
