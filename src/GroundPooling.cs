/*
 * Moves ground segments toward negative z while game.game_state is 0 or 9, and stops them in any
 * other state. Each segment whose z reaches resetpos is placed 63 units past another segment, so
 * the segments form an endless loop.
 */
using UnityEngine;

public class GroundPooling : MonoBehaviour {
	public GameObject[] Ground;
	public float resetpos;
	public int RoadLength;
	public float ob_speed;
	public GameObject[] EF1;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		for(int cnt =0; cnt<RoadLength; cnt++)
		{
			if(Ground[cnt].transform.position.z <= resetpos)
			{
				// Segment 0 follows 1, 1 follows 2, and 2 follows 0. For example, if Ground[1] is
				// at z=40, a recycled Ground[0] lands at z=103.
				switch (cnt)
				{
				case 0:
					Ground[0].transform.position = new Vector3(0, 1.3f, Ground[1].transform.position.z + 63);
					break;
				case 1:
					Ground[1].transform.position = new Vector3(0, 1.3f, Ground[2].transform.position.z + 63);
					break;
				case 2:
					Ground[2].transform.position = new Vector3(0, 1.3f, Ground[0].transform.position.z + 63);
					break;
				}
			}
		}
	}

	void LateUpdate()
	{
		if(game.game_state == 0 || game.game_state == 9)
		{
			PlayCreator();
		}
		else
		{
			for(int cnt =0; cnt<RoadLength; cnt++)
			{
				Ground[cnt].rigidbody.velocity = new Vector3(0, 0, 0);
			}
		}
	}

	void PlayCreator()
	{
		for(int cnt =0; cnt<RoadLength; cnt++)
		{
			// The shared background_speed is scaled by this pool's ob_speed and negated so the
			// ground moves toward -z.
			Ground[cnt].rigidbody.velocity = new Vector3(0, 0, -GroundManager.background_speed * ob_speed);
		}
	}
}
