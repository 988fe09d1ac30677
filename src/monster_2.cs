/*
 * A monster that moves along -z at background_speed times speed_ob in game_state 0 or 9 until its
 * z reaches 5, then holds there. In other states its z velocity is zeroed. At hp 0 or below it is
 * destroyed, dropping gold 1 unit above its position one time in four.
 */
using UnityEngine;
[System.Serializable]
public class monster_2 : MonoBehaviour
{
    public int hp;
    private int case_item;
    public GameObject ob_gold;
    public GameObject hp_bar;
    public float speed_ob;
    public virtual void Start()
    {
        case_item = Random.Range(0, 4);
    }
    public virtual void Update()
    {
        hp_bar.SendMessage("hp_bar_show", hp);
        if (game.game_state == 0 || game.game_state == 9)
        {
            // Past z 5, only the z velocity is set to 0. The x and y velocities are kept.
            if (!(transform.position.z <= 5))
            {
                Vector3 velocity = rigidbody.velocity;
                velocity.z = -GroundManager.background_speed * speed_ob;
                rigidbody.velocity = velocity;
            }
            else rigidbody.velocity = new Vector3(rigidbody.velocity.x, rigidbody.velocity.y, 0f);
        }
        else
        {
            Vector3 velocity = rigidbody.velocity;
            velocity.z = 0;
            rigidbody.velocity = velocity;
        }
        if (hp <= 0)
        {
            // case_item is drawn from 0 to 3 at Start, and only 3 spawns gold before the object is
            // destroyed.
            if (case_item == 0) Destroy(gameObject);
            else if (case_item == 1) Destroy(gameObject);
            else if (case_item == 2) Destroy(gameObject);
            else if (case_item == 3)
            {
                Instantiate(ob_gold, gameObject.transform.position + new Vector3(0f, 1f, 0f), Quaternion.identity);
                Destroy(gameObject);
            }
        }
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("skill1")) hp -= 5;
        if (other.gameObject.CompareTag("damage_10")) hp -= game.player_at_dam;
        if (other.gameObject.CompareTag("damage_50")) hp -= 50;
        if (other.gameObject.CompareTag("damage_100")) hp -= 100;
        // An eraserbox destroys the monster directly, without any gold roll.
        if (other.gameObject.CompareTag("eraserbox")) Destroy(gameObject);
    }
}
