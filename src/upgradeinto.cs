/*
 * On click, spawns the ef effect offset by -1 on z and sets robby.robby_state to 3.
 */
using UnityEngine;

public class upgradeinto : MonoBehaviour
{
	public GameObject ef;
	
	void Start ()
	{
		
	}
	
	void Update ()
	{
		
	}
	void OnClick ()
	{
		Instantiate (ef, gameObject.transform.position + new Vector3 (0, 0, -1), transform.rotation);
		robby.robby_state = 3;
	}
}
