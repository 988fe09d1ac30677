/*
 * Turns the hp received through hp_bar_show into a slider fraction, truncated to a whole percent.
 * For example, hp 37 of hp_max 120 gives 30.83, cut to 30, shown as 0.30. Negative hp shows as 0.
 */
using UnityEngine;

public class monster_vitalbar : MonoBehaviour {

	private UISlider slider;
	private int hp_int;
	public int hp_max;
	private float hp_float;
	private int health_int=100;
	// Use this for initialization
	void Start () {

		slider =GetComponent<UISlider>();


	}
	
	// Update is called once per frame
	void Update () {
		if(hp_int>=0)
		{
			// The division is done in float, 1/hp_max, so integer hp does not truncate to zero
			// before scaling.
			hp_float=1f/hp_max;
			health_int = (int)( hp_int*hp_float*100f);
			slider.sliderValue =health_int*0.01f;		
		}
		if(hp_int<0)
		{
			slider.sliderValue =0;
		}
		
				
	}
	void hp_bar_show( int hp)
	{
		hp_int=hp;
	}
}
