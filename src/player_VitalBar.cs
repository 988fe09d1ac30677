/*
 * Drives a UISlider from one health value in nomal_attack: hp1 when player_case is 0, hp2 when it
 * is 1, each measured against its value at Start.
 */
using UnityEngine;

public class player_VitalBar : MonoBehaviour {

	private UISlider silder;

	private int max_hp;
	private int health_int;
	private int cal;
	private float cal2;


	private int max_hp_2;
	private int health_int_2;
	private int cal_2;
	private float cal2_2;


	// Use this for initialization
	void Start () {
		
		silder =GetComponent<UISlider>();
		max_hp=nomal_attack.hp1;
		max_hp_2=nomal_attack.hp2;

	}
	
	// Update is called once per frame
	void Update () {
		switch(nomal_attack.player_case)
		{
		case 0:
			if(health_int>=0)
			{
				health_int=nomal_attack.hp1*100;
				// The percentage is an integer and truncates: 89 of 90 gives 8900/90 = 98, shown
				// as 0.98.
				cal = health_int/max_hp;
				cal2 = cal/100f;
				silder.sliderValue =cal2;		
			}
			break;
		case 1:
			if(health_int_2>=0)
			{
				health_int_2=nomal_attack.hp2*100;
				cal_2 = health_int_2/max_hp_2;
				cal2_2 = cal_2/100f;
				silder.sliderValue =cal2_2;		
			}
			break;
		}
	}

}
