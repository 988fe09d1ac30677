using UnityEngine;

public class shadow_script : MonoBehaviour {
public GameObject shaob;
private GameObject thisob;
	// Use this for initialization
	void Start () {
		thisob = gameObject;
	}
	
	// Update is called once per frame
	void Update () {
		if(thisob.transform.position.y>=0){
			shaob.SetActive(false);
		}
		else{
			shaob.SetActive(true);
		}
	}

}
