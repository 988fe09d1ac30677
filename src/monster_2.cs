using Boo.Lang;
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
        hp_bar.SendMessage("hp_bar_show", (object)hp);
        if (game.game_state == 0 || game.game_state == 9)
        {
            if (!(transform.position.z <= 5))
            {
                float num = (0f - GroundManager.background_speed) * speed_ob;
                Vector3 vector = rigidbody.velocity;
                float z;
                vector.z = z = num;
                Vector3 vector2;
                rigidbody.velocity = vector2 = vector;
            }
            else rigidbody.velocity = new Vector3(rigidbody.velocity.x, rigidbody.velocity.y, 0f);
        }
        else
        {
            int num2 = 0;
            Vector3 vector3 = rigidbody.velocity;
            float z2;
            vector3.z = z2 = (float)num2;
            Vector3 vector4;
            rigidbody.velocity = vector4 = vector3;
        }
        if (hp <= 0)
        {
            int num3 = case_item;
            if (num3 == 0) Destroy(gameObject);
            else if (num3 == 1) Destroy(gameObject);
            else if (num3 == 2) Destroy(gameObject);
            else if (num3 == 3)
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
        if (other.gameObject.CompareTag("eraserbox")) Destroy(gameObject);
    }
}
