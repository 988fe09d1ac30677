/*
 * A straight projectile reset to zero rotation at start. In states 0 and 9 it moves along negative
 * z at at_speed scaled by game.framespeed. It stops z motion otherwise and is destroyed in states
 * 1 and 7.
 */
using UnityEngine;

public class m_b_row : MonoBehaviour
{
    public float at_speed;
    public int damage_attack;

    void Start()
    {
        Vector3 eu = new Vector3(0, 0, 0);
        Quaternion sr = transform.rotation;
        sr.eulerAngles = eu;
        transform.rotation = sr;
    }
    void Update()
    {

        if (game.game_state == 0 || game.game_state == 9)
        {
            var vec = rigidbody.velocity;
            vec.z = -game.framespeed * at_speed;
            rigidbody.velocity = vec;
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
        // Touching the player sends Damage with damage_attack. Touching an eraserbox or a sword
        // removes the projectile.
        if (other.tag == "player")
            other.SendMessage("Damage", damage_attack);
        if (other.gameObject.CompareTag("eraserbox"))
            Destroy(gameObject);
        if (other.gameObject.CompareTag("sword"))
            Destroy(gameObject);
    }
    public void Damage(int a)
    {
    }
}
