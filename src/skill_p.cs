using UnityEngine;


public class skill_p : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnClick() {     
    	robby.sk_p = true;
        robby.sk_1 = false;
        robby.sk_2 = false;
        robby.robby_state = 1;   
    }
}
