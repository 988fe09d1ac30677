/*
 * A monster with the same approach and sideways tracking as the others. Its coroutine fires
 * projectiles at bim_interval during firing phases that alternate about every four seconds. Once
 * hp drops below 35 percent of its starting value, the interval becomes half a second. It idles in
 * state 1, and at zero hp it plays its death animation, stops and sets the state to 7.
 */
using UnityEngine;
using System.Collections;

public class m_b_002 : MonoBehaviour
{
    int case_monsterbird;
    float exp_time;
    bool fire_true;
    bool toggleOn;
    public GameObject hp_bar;
    int half_hp;
    public Transform fire_bim1;
    bool die;
    public int hp;

    public float bim_interval;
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
        toggleOn = false;
        die = false;
        // Computed once from the starting hp and truncated. Example: hp 100 gives 35, so the
        // faster interval applies once hp falls to 34 or less.
        half_hp= (int)(hp * 0.35f);
        
    }
    // Update is called once per frame
    void Update()
    {
        if (hp_bar.active == true)
            hp_bar.SendMessage("hp_bar_show", hp);
        if (game.game_state == 0)
        {
            gameObject.transform.forward = player.player_taget.transform.position - gameObject.transform.position;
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
            else if (case_monsterbird == 1)
            {
                Vector3 vec = (player.player_ob.transform.position - gameObject.transform.position).normalized;
                var velocity = rigidbody.velocity;
                velocity.x = 10 * vec.x;
                rigidbody.velocity = velocity;
                exp_time = exp_time + Time.deltaTime;
                // Each time exp_time passes 4 seconds, toggleOn flips and fire_true follows.
                // Firing is allowed for about four seconds, then blocked for about four.
                if (exp_time > 4f)
                {
                    toggleOn = !toggleOn;
                    exp_time = 0;
                }
                if (toggleOn == true)
                    fire_true = true;
                if (toggleOn != true)
                    fire_true = false;
            }
        }
        if (game.game_state == 1)
        {
            rigidbody.velocity = new Vector3(0, 0, 0);
            animation.Play("idle");

        }
       if(hp<half_hp)
           bim_interval =0.5f;
        // The die flag makes this block run once, on the first frame with hp at or below zero.
        if (hp <= 0)
        {
            if (!die)
            {
                animation.Play("dead");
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
        if (other.gameObject.CompareTag("damage_10"))
        {
            hp_bar.active = true;
            hp -= game.player_at_dam;
        }
        // damage_50 and damage_100 take fixed amounts, while damage_10 uses the shared player
        // attack value.
        if (other.gameObject.CompareTag("damage_50"))
        {
            hp_bar.active = true;
            hp -= 50;
        }
        if (other.gameObject.CompareTag("damage_100"))
        {
            hp_bar.active = true;
            hp -= 100;
        }
    }


   /// <summary>
   /// A new wait is built from bim_interval on every iteration, so the half-second interval set in
   /// Update takes effect after the current wait ends. The loop stops after 2000 iterations.
   /// </summary>
   public IEnumerator fire_bim()
    {
        for (int i = 0; i < 2000;i++ )
        {
            if(game.game_state==0)
            if (fire_true == true)
                Instantiate(fire_bim1, gameObject.transform.position + new Vector3(0, 1, 0), transform.rotation);
            yield return new WaitForSeconds(bim_interval);
        }
    }
   public void Damage(int a)
   {
       hp -= a;
       hp_bar.active = true;
   }
}
