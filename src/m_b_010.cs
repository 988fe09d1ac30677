/*
 * Moves one enemy and fires from it: with game_state 0 it faces away from the player target and
 * flies along negative z to z 12. It then follows the player on x and switches firing on and off
 * every second. The coroutine from Start spawns fire_bim1 one unit above it once per second while
 * firing is on; hits lower hp and death sets game_state 7.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class m_b_010 : MonoBehaviour {

	int case_monsterbird;
	float exp_time;
	bool fire_true;
	bool toggleOn;
	public Transform fire_bim1;
	public GameObject hp_bar;
	public int hp;
	bool die;
	public GameObject thisob;

	public m_b_010() {}

	public virtual void Start () {
		case_monsterbird = 0;
		exp_time = 0;
		StartCoroutine(fire_bim());
		fire_true = false;
		toggleOn = false;
		
		die = false;
	}
	
	public virtual void Update () {
		if(hp_bar.active == true) {
			hp_bar.SendMessage("hp_bar_show", hp);
		}
		Vector3 dir;
		if(game.game_state == 0) {
			gameObject.transform.forward = -(player.player_taget.transform.position - gameObject.transform.position);
		
			if(case_monsterbird == 0) {
				if(transform.position.z <= 12) {
					rigidbody.velocity = new Vector3(rigidbody.velocity.x, rigidbody.velocity.y, 0);
					case_monsterbird = 1;
				}
				else {
					rigidbody.velocity = new Vector3(rigidbody.velocity.x, rigidbody.velocity.y, -10);
				}
			}
			else if(case_monsterbird == 1) {
				dir = (player.player_ob.transform.position - gameObject.transform.position).normalized;
				rigidbody.velocity = new Vector3(20 * dir.x, rigidbody.velocity.y, rigidbody.velocity.z);
			
				exp_time += Time.deltaTime;
				// With one-second windows and a one-second spawn wait, each firing window holds
				// about one shot.
				if(exp_time > 1.0f) {
					toggleOn = !toggleOn;
					exp_time = 0;
				}
			
				if(toggleOn == true) {
					fire_true = true;
				}
		
				if(toggleOn == false) {
					fire_true = false;
				}
			}
		}
		else if(game.game_state == 1) {
			
			rigidbody.velocity = new Vector3(0,0,0);
			// No clip is played while game_state is 0; awareness plays only in state 1, and death
			// plays on dying.
			thisob.animation.Play("awareness");
		}
		
		if(hp <= 0) {
			if(!die) {
				thisob.animation.Play("death");
				die = true;
				game.game_state = 7;
				rigidbody.velocity = new Vector3(0, rigidbody.velocity.y, rigidbody.velocity.z);
				rigidbody.velocity = new Vector3(rigidbody.velocity.x, 0, rigidbody.velocity.z);
				rigidbody.velocity = new Vector3(rigidbody.velocity.x, rigidbody.velocity.y, 0);
			}
		}
	}
	
	public virtual void OnTriggerEnter(Collider other) {
		if(other.gameObject.CompareTag("damage_10")) {
			hp_bar.active = true;
			hp -= game.player_at_dam;
		}
		if(other.gameObject.CompareTag("damage_50")) {
			hp_bar.active = true;
			hp -= 50;
		}
		if(other.gameObject.CompareTag("damage_100")) {
			hp_bar.active = true;
			hp -= 100;
		}
	}

	public virtual IEnumerator fire_bim() {
		for(int i=0;i<2000;i++) {
			if((game.game_state == 0) && (fire_true == true)) {
				// The offset places each shot one unit above the enemy's pivot.
				Instantiate(fire_bim1, gameObject.transform.position + new Vector3(0, 1, 0), transform.rotation);
			}
			// Ends after 2000 passes, about 2000 s.
			yield return new WaitForSeconds(1.0f);
		}
	}
	
	public virtual void Damage(int a) {
		hp -= a;
		// hp is not clamped, so it can drop below zero; death is checked in Update.
		hp_bar.active = true;
	}
	
	public virtual void Main() {}
	
}
