using Boo.Lang;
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
                    float num = 0f - speed_ob;
                    Vector3 vector = rigidbody.velocity;
                    float z;
                    vector.z = z = num;
                    Vector3 vector2;
                    rigidbody.velocity = vector2 = vector;
                }
                else
                {
                    int num2 = 0;
                    Vector3 vector3 = rigidbody.velocity;
                    float z2;
                    vector3.z = z2 = (float)num2;
                    Vector3 vector4;
                    rigidbody.velocity = vector4 = vector3;
                    case_monsterbird = 1;
                }
            }
            else if (case_monsterbird == 1)
            {
                exp_time += Time.deltaTime;
                Vector3 normalized = (player.player_ob.transform.position - gameObject.transform.position).normalized;
                float num3 = speed_x * normalized.x;
                Vector3 vector5 = rigidbody.velocity;
                float x;
                vector5.x = x = num3;
                Vector3 vector6;
                rigidbody.velocity = vector6 = vector5;
                if (!(exp_time <= 3)) case_monsterbird = 2;
            }
            else if (case_monsterbird == 2)
            {
                float num4 = 0f - speed_ob2;
                Vector3 vector7 = rigidbody.velocity;
                float z3;
                vector7.z = z3 = num4;
                Vector3 vector8;
                rigidbody.velocity = vector8 = vector7;
            }
        }
        if (hp <= 0) Destroy(gameObject);
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "player") other.SendMessage("Damage", (object)damage_attack);
        if (other.gameObject.CompareTag("eraserbox")) Destroy(gameObject);
    }
    public virtual void Damage(int a)
    {
        hp -= a;
    }
}
