using Boo.Lang;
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
        bool flag = true;
        if (hp_bar.active == flag) hp_bar.SendMessage("hp_bar_show", (object)hp);
        if (game.game_state == 0)
        {
            gameObject.transform.forward = -(player.player_taget.transform.position - gameObject.transform.position);
            if (case_monsterbird == 0)
            {
                if (transform.position.z <= 15)
                {
                    int num = 0;
                    Vector3 vector = rigidbody.velocity;
                    float z;
                    vector.z = z = (float)num;
                    Vector3 vector2;
                    rigidbody.velocity = vector2 = vector;
                    case_monsterbird = 1;
                }
                else
                {
                    int num2 = -10;
                    Vector3 vector3 = rigidbody.velocity;
                    float z2;
                    vector3.z = z2 = (float)num2;
                    Vector3 vector4;
                    rigidbody.velocity = vector4 = vector3;
                }
            }
            else if (case_monsterbird == 1)
            {
                Vector3 normalized = (player.player_ob.transform.position - gameObject.transform.position).normalized;
                float num3 = 20f * normalized.x;
                Vector3 vector5 = rigidbody.velocity;
                float x;
                vector5.x = x = num3;
                Vector3 vector6;
                rigidbody.velocity = vector6 = vector5;
                exp_time += Time.deltaTime;
                if (!(exp_time <= 4f))
                {
                    toggleOn = !toggleOn;
                    exp_time = 0;
                }
                if (toggleOn == flag)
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
                thisob.animation.Play("death");
                die = true;
                game.game_state = 7;
                int num4 = 0;
                Vector3 vector7 = rigidbody.velocity;
                float x2;
                vector7.x = x2 = (float)num4;
                Vector3 vector8;
                rigidbody.velocity = vector8 = vector7;
                int num5 = 0;
                Vector3 vector9 = rigidbody.velocity;
                float y;
                vector9.y = y = (float)num5;
                Vector3 vector10;
                rigidbody.velocity = vector10 = vector9;
                int num6 = 0;
                Vector3 vector11 = rigidbody.velocity;
                float z3;
                vector11.z = z3 = (float)num6;
                Vector3 vector12;
                rigidbody.velocity = vector12 = vector11;
            }
        }
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("damage_10"))
        {
            hp_bar.active = true;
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
        bool flag = true;
        int i = 0;
        while (i < 2000)
        {
            if (game.game_state == 0 && fire_true == flag)
            {
                int num = Random.Range(0, 4);
                if (num == 0) Instantiate(fire_bim1, gameObject.transform.position + new Vector3(0f, 0f, 0f), transform.rotation);
                else if (num == 1) Instantiate(fire_bim1, gameObject.transform.position + new Vector3(0f, 0f, 0f), transform.rotation);
                else if (num == 2) Instantiate(fire_bim1, gameObject.transform.position + new Vector3(0f, 0f, 0f), transform.rotation);
                else if (num == 3) Instantiate(fire_bim2, gameObject.transform.position + new Vector3(0f, 0f, 0f), transform.rotation);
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
