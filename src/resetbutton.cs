using UnityEngine;

public class resetbutton : MonoBehaviour {
	int[] skillarray = new int[100];
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnClick(){
		PlayerPrefs.SetFloat("gold",100000000);
		for(int i =0; i < 100; i++){
			skillarray[i] = 10;
		}
	PlayerPrefsPro.SetIntArray("skill_have", skillarray);

	}
}
