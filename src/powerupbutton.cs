/*
 * Buys attack damage upgrades. The cost is the square of "at_damage_upgrade" times 70, recomputed
 * each frame. A click succeeds only when saved gold is strictly greater. Example: level 2 costs
 * 280.
 */
using UnityEngine;

public class powerupbutton : MonoBehaviour {
	int need_gold;
	public GameObject ef;
	// Use this for initialization
	void Start () {
		need_gold = 0;
	}
	
	// Update is called once per frame
	void Update () {
		need_gold = PlayerPrefs.GetInt("at_damage_upgrade") * PlayerPrefs.GetInt("at_damage_upgrade") * 70;
	}
	
	void OnClick(){
		if(PlayerPrefs.GetFloat("gold") > need_gold){
			PlayerPrefs.SetFloat("gold", PlayerPrefs.GetFloat("gold") - need_gold);
			PlayerPrefs.SetInt("at_damage_upgrade" , PlayerPrefs.GetInt("at_damage_upgrade") + 1);
			Instantiate(ef, gameObject.transform.position+new Vector3(0,0,-1), transform.rotation);
		}
	}
}
