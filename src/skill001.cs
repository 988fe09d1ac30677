/*
 * Skill button with a cooldown. A press spawns ob_skill1 in front of player.player_taget while
 * game.game_state is 0, and Update fills the attached UISlider as the cooldown runs down.
 */
using UnityEngine;

public class skill001 : MonoBehaviour {
	float coolTime;
	UISlider silder;
	public GameObject ob_skill1;
	public float pos_y;
	public float pos_z;
	public float coolTimeMax = 0.5f;


	void Start () {
		silder = GetComponent<UISlider>();
		coolTime = coolTimeMax;
	}

	/// <summary>
	/// Returns true only after coolTime has dropped below zero, and restarts the cooldown at that
	/// moment, so a true result uses up the charge.
	/// </summary>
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
		// IsUseSkill runs first, so the cooldown restarts even when game_state is not 0 and
		// nothing spawns.
		if(IsUseSkill () && game.game_state==0)
		{
			animation_player.animation_case=5;

			GameObject obj =(GameObject)Instantiate (ob_skill1,player.player_taget.transform.position+new Vector3(0,0, pos_z),transform.rotation);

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
			
			// The slider fills from 0 to 1. With coolTimeMax 0.5 and 0.25 s left, value is 0.5.
			float value = 1.0f - coolTime / coolTimeMax;
			silder.sliderValue = value;
		}


	}
}
