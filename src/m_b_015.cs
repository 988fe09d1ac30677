/*
 * A boss that flies along -z at 10 until z reaches 15, then chases the player's x at 20 times the
 * normalized x direction. While chasing, it switches every 4 s between an attack phase, which sets
 * fire_true, and a run phase. The fire_bim coroutine checks fire_true every 0.5 s for 2000 ticks,
 * about 1000 s. Hits from tagged triggers or a Damage message lower hp. At hp 0 or below it plays
 * death once and sets game_state to 7. The hp bar receives hp_bar_show only after the first hit
 * switches it on.
 */
using UnityEngine;
[System.Serializable]
public class m_b_015 : MonoBehaviour
{
    private int case_monsterbird;
    private float exp_time;
    private bool fire_true;
    private bool toggleOn;
    public Transform fire_bim1;
    public Transform fire_bim2;
    private bool die;
    public int hp;
    public GameObject hp_bar;
    public GameObject thisob;
    public virtual void Start()
    {
        case_monsterbird = 0;
        exp_time = 0;
        StartCoroutine_Auto(fire_bim());
        fire_true = false;
        toggleOn = false;
        die = false;
    }
    public virtual void Update()
    {
        if (hp_bar.active == true) hp_bar.SendMessage("hp_bar_show", hp);
        if (game.game_state == 0)
        {
            // The boss faces directly away from player_taget, because the direction to the target
            // is negated.
            gameObject.transform.forward = -(player.player_taget.transform.position - gameObject.transform.position);
            if (case_monsterbird == 0)
            {
                if (transform.position.z <= 15)
                {
                    Vector3 velocity = rigidbody.velocity;
                    velocity.z = 0;
                    rigidbody.velocity = velocity;
                    // The switch to phase 1 happens once and never reverses.
                    case_monsterbird = 1;
                }
                else
                {
                    Vector3 velocity = rigidbody.velocity;
                    velocity.z = -10;
                    rigidbody.velocity = velocity;
                }
            }
            else if (case_monsterbird == 1)
            {
                Vector3 normalized = (player.player_ob.transform.position - gameObject.transform.position).normalized;
                Vector3 velocity = rigidbody.velocity;
                velocity.x = 20f * normalized.x;
                rigidbody.velocity = velocity;
                exp_time += Time.deltaTime;
                // Whenever exp_time passes 4 s, toggleOn flips and the timer restarts, so the
                // attack and run phases each last about 4 s.
                if (!(exp_time <= 4f))
                {
                    toggleOn = !toggleOn;
                    exp_time = 0;
                }
                if (toggleOn == true)
                {
                    fire_true = true;
                    thisob.animation.Play("attack");
                }
                if (!toggleOn)
                {
                    fire_true = false;
                    thisob.animation.Play("run");
                }
            }
        }
        if (game.game_state == 1)
        {
            rigidbody.velocity = new Vector3(0f, 0f, 0f);
            thisob.animation.Play("idle");
        }
        if (hp <= 0)
        {
            if (!die)
            {
                // The die flag makes the death clip and the game_state 7 change happen only once,
                // even though hp stays at 0 or below on later frames.
                thisob.animation.Play("death");
                die = true;
                game.game_state = 7;
                rigidbody.velocity = new Vector3(0f, 0f, 0f);
            }
        }
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("damage_10"))
        {
            hp_bar.active = true;
            // damage_10 hits subtract the player's current attack value, while damage_50 and
            // damage_100 subtract fixed amounts.
            hp -= game.player_at_dam;
        }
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
    public virtual System.Collections.IEnumerator fire_bim()
    {
        int i = 0;
        while (i < 2000)
        {
            if (game.game_state == 0 && fire_true == true)
            {
                // The integer Random.Range excludes its upper bound, giving 0 to 3. So fire_bim1
                // fires three times out of four and fire_bim2 once.
                int case_bim = Random.Range(0, 4);
                if (case_bim == 0) Instantiate(fire_bim1, gameObject.transform.position + new Vector3(0f, 0f, 0f), transform.rotation);
                else if (case_bim == 1) Instantiate(fire_bim1, gameObject.transform.position + new Vector3(0f, 0f, 0f), transform.rotation);
                else if (case_bim == 2) Instantiate(fire_bim1, gameObject.transform.position + new Vector3(0f, 0f, 0f), transform.rotation);
                else if (case_bim == 3) Instantiate(fire_bim2, gameObject.transform.position + new Vector3(0f, 0f, 0f), transform.rotation);
            }
            yield return new WaitForSeconds(0.5f);
            i++;
        }
    }
    public virtual void Damage(int a)
    {
        hp -= a;
        hp_bar.active = true;
    }
}
