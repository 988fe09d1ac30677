/*
 * A clickable component whose OnClick handler performs no action when clicked.
 */
using UnityEngine;

public class gemevent : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}

	void OnClick()
	{
	}
}
