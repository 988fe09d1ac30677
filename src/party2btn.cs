/*
 * Pressing the button swaps the active party member between the two in nomal_attack's shared state
 * and spawns EF_TRANS above player_ob. The swap only happens when game state is 0 and the other
 * member's hp is above 0.
 */
using UnityEngine;

public class party2btn : MonoBehaviour {
	private float coolTime;
	public float coolTimeMax = 0.5f;
	private UISlider silder;
	// Use this for initialization
	void Start () {
		silder = GetComponent<UISlider>();
		coolTime = coolTimeMax ;
	}
	public bool IsUseSkill()
	{
		if (coolTime < 0)
		{
			coolTime = coolTimeMax;
			return true;
		}
		
		return false;
	}
	public GameObject EF_TRANS;
	public GameObject player_ob;
	public void Fire()
	{
		// IsUseSkill runs first, so an expired cooldown restarts even when the state check or the
		// hp check blocks the swap.
		if (IsUseSkill() && game.game_state ==0)
		{
			if(nomal_attack.player_case == 0)
			{
				if(nomal_attack.hp2 > 0)
				{
					Instantiate(EF_TRANS, player_ob.transform.position+new Vector3(0,1,0), transform.rotation);
					nomal_attack.player_case = 1;
							
				}
			}
				else if (nomal_attack.player_case == 1 && nomal_attack.hp1 > 0)
				{
					Instantiate(EF_TRANS, player_ob.transform.position+new Vector3(0,1,0), transform.rotation);
					nomal_attack.player_case =0;

				}				

		}
		}
	void OnPress()
	{
		Fire();
	}
	// Update is called once per frame
	void Update () {
		
		
		if (coolTime > 0)
		{
			coolTime -= Time.deltaTime;
			
			// Fill rises as the cooldown drains; e.g. 0.2 left of 0.5 gives 0.6.
			float value = 1f - coolTime / coolTimeMax;
			silder.sliderValue = value;

		}
	}
}
