using UnityEngine;

public class RobbyBackbtn : MonoBehaviour {
	public GameObject robby_ui;
	public GameObject exit_ui;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape)) 
		{
			robby.robby_state_ui=1;
		}
		if(robby.robby_state_ui==1)
		{
			exit_ui.SetActive(true);
			robby_ui.SetActive(false);
		}
		if(robby.robby_state_ui==0)
		{
			robby_ui.SetActive(true);
			exit_ui.SetActive(false);
		}
	}
}
