/*
 * Healing skill button with a cooldown. Once the cooldown has run out and game.game_state is 0, a
 * press raises the current player's hp by heal plus the saved skill_have value at index 2. The
 * result is capped at the hp read in Start, and ob_skill1 spawns at player.player_taget.
 */
using UnityEngine;

public class skill2 : MonoBehaviour {
	float coolTime;
	UISlider silder;
	public Transform ob_skill1;
	public float y_num;
	public float coolTimeMax = 0.5f;

	public int heal;
	int max_hp1;
	int max_hp2;

	void Start () {
		silder =GetComponent<UISlider>();
		coolTime =coolTimeMax;
		// The caps are whatever hp the two players have when this component starts, not a separate
		// max value.
		max_hp1 =nomal_attack.hp1;
		max_hp2 =nomal_attack.hp2;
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
		// The cooldown is used up here, so it restarts even when game_state is not 0 and no heal
		// happens.
		if(IsUseSkill ())
		{
			float skill_pos_x=player.player_ob.transform.position.x;
			float skill_pos_y =y_num;
			float skill_pos_z=player.player_ob.transform.position.z+3.7f;
			if(game.game_state==0)
			{
			switch(nomal_attack.player_case)
			{
			case 0:
				// Example: max_hp1 100, hp1 80, heal 10 and skill_have[2] 5 give 95. With hp1 at
				// 90 the sum is 105, which is over the cap, so hp1 becomes 100.
				if(max_hp1>=nomal_attack.hp1+heal+PlayerPrefsPro.GetIntArray ("skill_have")[2])
				{
				nomal_attack.hp1+=heal+PlayerPrefsPro.GetIntArray ("skill_have")[2];
				}
				else{
					nomal_attack.hp1=max_hp1;
				}
				break;
			case 1:
				if(max_hp2>=nomal_attack.hp2+heal+PlayerPrefsPro.GetIntArray ("skill_have")[2])
				{
					nomal_attack.hp2+=heal+PlayerPrefsPro.GetIntArray ("skill_have")[2];
				}
				else{
					nomal_attack.hp2=max_hp2;
				}
				break;
			}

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
			
			// Slider progress goes from 0 just after a use up to about 1 when the skill is ready.
			float value = 1.0f - coolTime / coolTimeMax;

			silder.sliderValue = value;
		}
		
		
	}

}
