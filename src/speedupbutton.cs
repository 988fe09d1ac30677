/*
 * Speed upgrade button. Update caches the cost, which is the level squared times 100 plus 400. On
 * click, if at_speed is above 0.1 and gold is greater than that cost, it takes the cost from gold
 * and lowers at_speed by 0.05.
 */
using UnityEngine;

public class speedupbutton : MonoBehaviour {
	
	int need_gold;

	void Start () {
		need_gold=0;
	}
	
	void Update () {
		// Example: level 3 costs 3*3*100+400 = 1300 gold.
		need_gold=(int)((PlayerPrefs.GetFloat("at_speed")*-2f+1.2f)*10f)*(int)((PlayerPrefs.GetFloat("at_speed")*-2f+1.2f)*10f)*100+400;
	}
	void OnClick()
	{
		if (PlayerPrefs.GetFloat("at_speed")>0.1 && PlayerPrefs.GetFloat("gold")>(int)((PlayerPrefs.GetFloat("at_speed")*-2f+1.2f)*10f)*(int)((PlayerPrefs.GetFloat("at_speed")*-2f+1.2f)*10f)*100+400) {
			PlayerPrefs.SetFloat("gold",PlayerPrefs.GetFloat("gold")-need_gold);
			PlayerPrefs.SetFloat("at_speed",PlayerPrefs.GetFloat("at_speed")-0.05f);
		}
		
	}
}
