using UnityEngine;

public class skill1_bu : MonoBehaviour {
    public GameObject script_robby;
    public GameObject ef;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnClick() {
        Instantiate(ef, gameObject.transform.position + new Vector3(0f, 0f, -1f), transform.rotation);
        robby.sk_p = false;
        robby.sk_1 = true;
        robby.sk_2 = false;
        robby.robby_state = 1;
        script_robby.SendMessage("resetimg");
    }
}
