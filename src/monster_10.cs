/*
 * A monster that moves along -z at background_speed times ob_speed in game_state 0 or 9, and stops
 * in states 1, 4 and 5. At hp 0 or below it spawns ef_die, may drop gold, and is destroyed. It
 * damages the player on contact and is hurt by damage_10 triggers and by the Damage message.
 */
using UnityEngine;
[System.Serializable]
public class monster_10 : MonoBehaviour
{
    public int hp;
    public float case_item;
    public GameObject ob_gold;
    public GameObject hp_bar;
    public float ob_speed;
    public GameObject ef_die;
    public int damage_attack;
    private float persent_item;
    public virtual void Start()
    {
        persent_item = Random.Range(0f, 1f);
    }
    public virtual void Update()
    {
        if (hp_bar.active == true) hp_bar.SendMessage("hp_bar_show", hp);
        if (game.game_state == 0 || game.game_state == 9)
        {
            Vector3 velocity = rigidbody.velocity;
            velocity.z = -GroundManager.background_speed * ob_speed;
            rigidbody.velocity = velocity;
        }
        // In any state other than 0, 9, 1, 4 and 5, the velocity is left as it was.
        if (game.game_state == 1 || game.game_state == 5 || game.game_state == 4)
        {
            Vector3 velocity = rigidbody.velocity;
            velocity.z = 0;
            rigidbody.velocity = velocity;
        }
        if (hp <= 0)
        {
            Instantiate(ef_die, gameObject.transform.position + new Vector3(0f, 1f, 0f), Quaternion.identity);
            // Gold drops when persent_item, drawn once from 0 to 1, is below case_item. For
            // example, a case_item of 0.3 drops gold about 30% of the time.
            if (!(persent_item >= case_item)) Instantiate(ob_gold, gameObject.transform.position + new Vector3(0f, 1f, 0f), Quaternion.identity);
            Destroy(gameObject);
        }
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "player") other.SendMessage("Damage", damage_attack);
        if (other.gameObject.CompareTag("damage_10"))
        {
            hp -= game.player_at_dam;
            hp_bar.active = true;
        }
        // An eraserbox subtracts 10000, so the monster is removed through the normal death path,
        // with its effect and possible gold.
        if (other.gameObject.CompareTag("eraserbox")) hp -= 10000;
    }
    public virtual void Damage(int a)
    {
        hp -= a;
        hp_bar.active = true;
    }
}
