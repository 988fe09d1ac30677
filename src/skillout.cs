/*
 * Spawned skill effect that spins, grows from zero scale and is destroyed after Time_dur seconds.
 * Each monster-tagged collider it touches is sent a Damage message carrying damage_attack plus the
 * bonus from Start.
 */
using UnityEngine;

public class skillout : MonoBehaviour {

	Vector3 scaleset;
	int adddam;
	public int skillnum;
	public float Time_dur;
	float time_cal;
	public float rot;
	GameObject thisob;
	public int damage_attack;
	void Start () {
		thisob=gameObject;
		time_cal=0;
		scaleset = new Vector3 (0, 0, 0);
		// Bonus is 400 per level stored in game.skill_have at skillnum; for example, level 3 adds
		// 1200.
		adddam = game.skill_have[skillnum]*400;
	}

	void Update () {
			//회전
			thisob.transform.RotateAround (Vector3.up, rot);
			//커지기
			if (scaleset.x < 99) {
					scaleset.x += 0.1f * game.framespeed;
					scaleset.y += 0.1f * game.framespeed;
					scaleset.z += 0.1f * game.framespeed;
			}
		thisob.transform.localScale = scaleset;
			//일정 시간 후에 사라짐
			time_cal+=Time.deltaTime;
			if(time_cal>=Time_dur)
			{
			Destroy(thisob);
			}
	}
	void OnTriggerEnter(Collider other)
	{
			if(other.tag=="monster")
			{
				//데미지
			other.SendMessage("Damage",damage_attack+adddam);
		}
	}
}
