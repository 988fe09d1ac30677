/*
 * Spawned object that spins each frame and deactivates after Time_dur seconds. If a bim-tagged
 * collider touches it first, it heals the current player by heal, capped at that player's max, and
 * then deactivates.
 */
using UnityEngine;
public class skill016 : MonoBehaviour {
	Vector3 scaleset;
	int adddam;
	public int skillnum;
	public float Time_dur;
	float time_cal;

	public float rot;
	GameObject thisob;
	public int heal;
	public int damage_attack;
	/// <summary>
	/// Resets the timer, so an object reactivated with SetActive(true) gets its full Time_dur
	/// again.
	/// </summary>
	void OnEnable(){
		time_cal=0;
	}

	void Start () {
		thisob=gameObject;
		time_cal=0;
	}
	
	void Update () {
		//회전
		thisob.transform.RotateAround (Vector3.up, rot);
		//일정 시간 후에 사라짐
		time_cal+=Time.deltaTime;
		if(time_cal>=Time_dur)
		{
			thisob.SetActive(false);   
		}
	}
	
	void OnTriggerEnter(Collider other)
	{
		if(other.tag=="bim")
		{
			switch(nomal_attack.player_case)
			{
			case 0:
				// Example: hp1 90, heal 20 and hp1max 100 give 100.
				nomal_attack.hp1=Mathf.Min(nomal_attack.hp1+heal,nomal_attack.hp1max);
				break;
			case 1:
				nomal_attack.hp2=Mathf.Min(nomal_attack.hp2+heal,nomal_attack.hp2max);
				break;
			}
			
			thisob.SetActive(false);  
		}
	}
}
