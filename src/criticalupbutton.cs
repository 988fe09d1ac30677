/*
 * Buys critical levels with saved gold, one level per click. The cost is the square of
 * "critical_lv" times 70.
 */
using UnityEngine;

public class criticalupbutton : MonoBehaviour {
	int need_gold;
public GameObject ef;
	// Use this for initialization
	void Start () {
		need_gold = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Recomputed every frame, so the click uses the cost for the current level. Example: level
		// 3 costs 3*3*70 = 630.
		need_gold = PlayerPrefs.GetInt("critical_lv") * PlayerPrefs.GetInt("critical_lv") * 70;
	}
	
	void OnClick(){
		// Strictly greater, so holding exactly 630 gold does not buy level 3.
		if(PlayerPrefs.GetFloat("gold") > need_gold){
			PlayerPrefs.SetFloat("gold", PlayerPrefs.GetFloat("gold") - need_gold);
			Instantiate(ef, gameObject.transform.position+new Vector3(0,0,-1), transform.rotation);
			PlayerPrefs.SetInt("critical_lv" ,PlayerPrefs.GetInt("critical_lv") +1);
		}
	}
}
