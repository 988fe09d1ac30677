/*
 * Spinning pickup that deactivates once its elapsed time reaches time_live. When a bim-tagged
 * collider enters, it heals the current player by heal, capped at the hp read in Start, spawns
 * ef_heal at that collider and deactivates.
 */
using UnityEngine;
public class skill_passive : MonoBehaviour {
	public float rot;
	GameObject thisob;

	public float time_live;
	/// <summary>
	/// Seconds elapsed since the last Start or enable, compared against time_live each frame.
	/// </summary>
	float time_live_max;

	public GameObject ef_heal;
	public GameObject ef_hited;

	public int heal;
	int max_hp1;
	int max_hp2;
	public int case_this; 
	void Start () {
		thisob=gameObject;
		time_live_max=0;
		// The heal caps are the players' hp at the moment this component starts.
		max_hp1=nomal_attack.hp1;
		max_hp2=nomal_attack.hp2;
	}

	/// <summary>
	/// Restarts the lifetime, so a reactivated object lives for time_live seconds again.
	/// </summary>
	void OnEnable(){
		time_live_max=0;
	}

	void Update () {
		//회전
		thisob.transform.RotateAround (Vector3.up, rot);
		
		//소환후 일정 시간 후에 사라짐
		time_live_max+=Time.deltaTime;
		if(time_live<=time_live_max)	
		{
			thisob.SetActive(false);   		
		}
	}

	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.CompareTag("bim"))
		{
			switch(nomal_attack.player_case)
			{
			case 0:
				// Example: max_hp1 100, hp1 95 and heal 10 give 105, which is over the cap, so hp1
				// is set to 100.
				if(max_hp1>=nomal_attack.hp1+heal)
					{
							nomal_attack.hp1+=heal;
					}
					else{
								nomal_attack.hp1=max_hp1;
							}
					break;
			case 1:
				if(max_hp2>=nomal_attack.hp2+heal)
				{
					nomal_attack.hp2+=heal;
				}
				else{
					nomal_attack.hp2=max_hp2;
				}
				break;
			}
			Instantiate (ef_heal,other.transform.position,Quaternion.identity);
			
			thisob.SetActive(false);  
		}
	}
}
