/*
 * A three-phase monster that acts only in game_state 0. It approaches along -z at speed_ob until z
 * reaches 10. It then tracks the player's x at speed_x times the normalized x direction for 3 s.
 * Finally it leaves along -z at speed_ob2. In other states its velocity is left as it was. It has
 * no hp bar, takes damage only through the Damage message, and hurts the player on contact.
 */
using UnityEngine;
[System.Serializable]
public class monster_3 : MonoBehaviour
{
    private int case_monsterbird;
    private float exp_time;
    public int hp;
    public float speed_ob;
    public float speed_ob2;
    public float speed_x;
    public int damage_attack;
    public virtual void Start()
    {
        case_monsterbird = 0;
        exp_time = 0;
    }
    public virtual void Update()
    {
        if (game.game_state == 0)
        {
            if (case_monsterbird == 0)
            {
                if (!(transform.position.z <= 10))
                {
                    Vector3 velocity = rigidbody.velocity;
                    velocity.z = -speed_ob;
                    rigidbody.velocity = velocity;
                }
                else
                {
                    Vector3 velocity = rigidbody.velocity;
                    velocity.z = 0;
                    rigidbody.velocity = velocity;
                    case_monsterbird = 1;
                }
            }
            else if (case_monsterbird == 1)
            {
                // exp_time counts only during phase 1, so tracking lasts just over 3 s from the
                // moment the monster stops.
                exp_time += Time.deltaTime;
                Vector3 normalized = (player.player_ob.transform.position - gameObject.transform.position).normalized;
                Vector3 velocity = rigidbody.velocity;
                velocity.x = speed_x * normalized.x;
                rigidbody.velocity = velocity;
                if (!(exp_time <= 3)) case_monsterbird = 2;
            }
            else if (case_monsterbird == 2)
            {
                Vector3 velocity = rigidbody.velocity;
                // Phase 2 changes only z, so the last x velocity from tracking carries on.
                velocity.z = -speed_ob2;
                rigidbody.velocity = velocity;
            }
        }
        if (hp <= 0) Destroy(gameObject);
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "player") other.SendMessage("Damage", damage_attack);
        if (other.gameObject.CompareTag("eraserbox")) Destroy(gameObject);
    }
    public virtual void Damage(int a)
    {
        hp -= a;
    }
}
