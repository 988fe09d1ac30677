/*
 * Skill button with a cooldown. When pressed after the cooldown has run out and while
 * game.game_state is 0, it spawns ob_skill1 at player.player_taget's position; Update fills the
 * UISlider.
 */
using UnityEngine;

public class skill4 : MonoBehaviour {
	float coolTime;
	UISlider silder;
	public GameObject ob_skill1;
	public float coolTimeMax = 0.5f;
	void Start () {
		silder = GetComponent<UISlider>();
		coolTime = coolTimeMax;
	}
	
	/// <summary>
	/// True only once coolTime is below zero, and that call also restarts the cooldown.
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
		// The cooldown is used up before the game_state check, so a press outside state 0 still
		// restarts it.
		if(IsUseSkill ())
		{
			
			float skill_pos_x=player.player_ob.transform.position.x;
			float skill_pos_y =-1;
			float skill_pos_z=player.player_ob.transform.position.z+3.7f;
			if(game.game_state==0)
			{
				
				Instantiate (ob_skill1,player.player_taget.transform.position,transform.rotation);

			}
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
			
			float value = 1.0f - coolTime / coolTimeMax;
			
			silder.sliderValue = value;
		}
		
		
	}
	
}
