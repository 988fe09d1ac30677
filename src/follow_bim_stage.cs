/*
 * A projectile that fixes its direction toward the player target once at spawn. While the state is
 * 0 or 9 it travels at monstermanager.follow_speed scaled by game.framespeed. In other states it
 * stops moving along z, and it is destroyed in states 1 and 7.
 */
using UnityEngine;

public class follow_bim_stage : MonoBehaviour {
	
	Vector3 aim_pos;
	public int damage_attack;
	Vector3 d;
	GameObject thisob;

	void Start () 
	{
		thisob = gameObject;
	    d = (player.player_taget.transform.position-thisob.transform.position).normalized;
	}
	void Update () 
	{
	    if (game.game_state == 0 || game.game_state== 9)
        {
            var vec = rigidbody.velocity;
            vec.z = -game.framespeed * monstermanager.follow_speed;
            rigidbody.velocity = vec;
            var vec3 = rigidbody.velocity;
            // Only the x part of the locked direction is used, so sideways drift is proportional
            // to it while z speed always stays at the full negative speed.
            vec3.x = d.x * monstermanager.follow_speed * game.framespeed;
            rigidbody.velocity = vec3;
           gameObject.transform.forward = -d;
        }
        else
        {
            var velocity = rigidbody.velocity;
            velocity.z = 0;
            rigidbody.velocity = velocity;
        }
	    if (game.game_state == 1 || game.game_state == 7)
	        Destroy(gameObject);
	}
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "player")
            other.SendMessage("Damage",damage_attack);
        if (other.gameObject.CompareTag("eraserbox"))
            Destroy(gameObject);
        if (other.gameObject.CompareTag("sword"))
            Destroy(gameObject);
    }
    public void Damage(int a)
    {
      
    }
}
