/*
 * Skill button with a cooldown that reactivates the ob_skill1 object rather than spawning a new
 * one. It acts only once the cooldown has run out and game.game_state is 0, and Update fills the
 * slider.
 */
using UnityEngine;

public class skill_active : MonoBehaviour {
	
	float coolTime;
	UISlider silder;
	public Transform ob_skill1;
	public float coolTimeMax = 0.5f;
	
	
	void Start () {
		silder = GetComponent<UISlider>();
		coolTime = coolTimeMax;
	}
	
	public bool IsUseSkill()
	{
		if (coolTime < 0){
			coolTime = coolTimeMax;
			return true;
		}
		return false;
	}
	
	public void Fire()
	{
		if(IsUseSkill () && game.game_state==0)
		{

			ob_skill1.gameObject.SetActive(true);
		}
	}
	void OnPress()
	{
		Fire();
	}
	void  Update ()
	{
		
		if (coolTime > 0) {
			coolTime -= Time.deltaTime;
			// value runs from 0 right after a use to about 1 when the skill is ready.
			float value = 1.0f - coolTime / coolTimeMax;
			silder.sliderValue = value;
		}
		
		
	}
}
