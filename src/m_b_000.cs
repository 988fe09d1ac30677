/*
 * A monster that flies in along z, stops, then tracks the player sideways and fires a projectile
 * about every 4 seconds while the state is 0. When its hit points drop to zero it plays its death
 * animation, stops all motion and sets the game state to 7.
 */
using UnityEngine;
using System.Collections;

public class m_b_000 : MonoBehaviour
{
    int case_monsterbird;
    float exp_time;
    bool fire_true;
    bool toggleOn;
    public Transform fire_bim1;
    bool die;
    public int hp;
    public GameObject hp_bar;
    // Use this for initialization
    void Start()
    {
        case_monsterbird = 0;
        exp_time = 0;
        Vector3 eu = new Vector3(0, 180, 0);
        Quaternion sr = transform.rotation;
        sr.eulerAngles = eu;
        transform.rotation = sr;
        StartCoroutine(fire_bim());
        fire_true = false;
        toggleOn =false;
        die = false;
    }
    // Update is called once per frame
	void Update () 
    {
        // While the bar is visible, it is sent the current hp every frame. The bar first appears
        // on the first hit through OnTriggerEnter or Damage.
        if (hp_bar.active == true)
            hp_bar.SendMessage("hp_bar_show", hp);

	    if (game.game_state == 0)
	    {
            gameObject.transform.forward = player.player_taget.transform.position - gameObject.transform.position;
	        // Phase 0 moves in at z speed -10 until z is 12 or less. Then z velocity is zeroed and
	        // phase 1 begins, which nothing here leaves.
	        if (case_monsterbird == 0)
	        {
	            if (transform.position.z > 12)
	            {
	                var velocity = rigidbody.velocity;
	                velocity.z = -10;
	                rigidbody.velocity = velocity;
	            }
	            else
	            {
	                var velocity = rigidbody.velocity;
	                velocity.z = 0;
	                rigidbody.velocity = velocity;
	                case_monsterbird = 1;
	            }
	        }
	        else if(case_monsterbird==1)
            {
                // Sideways speed is 10 times the x part of the normalized direction to the player.
                // It shrinks as the monster lines up with the player and flips sign once it
                // passes.
                Vector3 vec = (player.player_ob.transform.position - gameObject.transform.position).normalized;
                var velocity = rigidbody.velocity;
                velocity.x = 10 * vec.x;
                rigidbody.velocity = velocity;
                  exp_time = exp_time + Time.deltaTime;
                // exp_time collects frame time and is reset to 0, discarding the excess. A shot
                // and the attack animation therefore happen once every slightly more than 4
                // seconds, and other frames play Walk.
                if (exp_time > 4f)
                {
                    animation.Play("Attack_001");
                    exp_time = 0;
                    Instantiate(fire_bim1, gameObject.transform.position + new Vector3(0, 0.5f, 0), transform.rotation);

                }
                    else
                      animation.Play("Walk");
            }
	    }
	        if (hp <= 0)
	        {
                // The die flag makes this block run once, so state 7 and the zeroed velocity are
                // applied only on the first frame with hp at or below zero.
                if (!die)
                {
                    animation.Play("Death");
                    die = true;
                    game.game_state = 7;
                    var v = 0;
                    var forv = rigidbody.velocity;
                    forv.x = v;
                    rigidbody.velocity = forv;
                    var v2 = 0;
                    var forv2 = rigidbody.velocity;
                    forv2.y = v2;
                    rigidbody.velocity = forv2;
                    var v3 = 0;
                    var forv3 = rigidbody.velocity;
                    forv3.z = v3;
                    rigidbody.velocity = forv3;
                }
	        }
	   
	}
    void OnTriggerEnter(Collider other)
    {
        // A damage_10 hit subtracts the shared game.player_at_dam value, not a fixed 10.
        if (other.gameObject.CompareTag("damage_10"))
        {
            hp_bar.active = true;
            hp -= game.player_at_dam;
        }
    }
    public IEnumerator fire_bim()
    {
        for (int i = 0; i < 2000; i++)
        {
            if (game.game_state == 0)
                if (fire_true == true)
                    Instantiate(fire_bim1, gameObject.transform.position + new Vector3(0, 5, 0), transform.rotation);
            yield return new WaitForSeconds(0.5f);
        }
    }
    public void Damage(int a)
    {
        hp -= a;
        hp_bar.active = true;
    }
}
