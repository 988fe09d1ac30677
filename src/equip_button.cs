/*
 * Closes the skill picker on click. If the last picked skill was unavailable (select_skill_check
 * false), the active slot 1 or 2 is first cleared to 0. In both cases "resetimg" is sent and
 * robby_state returns to 0.
 */
using UnityEngine;

public class equip_button : MonoBehaviour {
public GameObject reset;
	public GameObject ef;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnClick(){
		Instantiate(ef, gameObject.transform.position+new Vector3(0,0,-1), transform.rotation);
		if(robby.select_skill_check){
		reset.SendMessage("resetimg");
			robby.robby_state = 0;
		}
		if(!robby.select_skill_check){
			if(robby.sk_1){
				PlayerPrefs.SetInt("player_1skill" , 0);
				savescript.player_1skill = 0;
			}
			if(robby.sk_2){
				PlayerPrefs.SetInt("player_2skill" , 0);
				savescript.player_2skill = 0;
			}
				reset.SendMessage("resetimg");
			robby.robby_state = 0;
		}
	}
}
