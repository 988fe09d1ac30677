/*
 * Moves an obstacle along negative z with the scrolling background in game states 0 and 9, stops
 * its z motion in states 1, 4, 5, 7 and 8, and leaves it as it is in other states. It destroys the
 * obstacle once hp reaches zero or below; trigger contacts and Damage messages lower hp.
 */
using UnityEngine;
[System.Serializable]
public class obstacle : MonoBehaviour
{
    public float ob_speed;
    public int damage_attack;
    public int hp;
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
        if (game.game_state == 0 || game.game_state == 9)
        {
            // Sets the whole velocity, so any x or y motion is wiped, unlike the stop branch
            // below, which clears only z.
            gameObject.rigidbody.velocity = new Vector3(0f, 0f, -GroundManager.background_speed * ob_speed);
        }
        if (game.game_state == 1 || game.game_state == 5 || game.game_state == 4 || game.game_state == 7 || game.game_state == 8)
        {
            Vector3 velocity = rigidbody.velocity;
            velocity.z = 0;
            rigidbody.velocity = velocity;
        }
        if (hp <= 0) Destroy(gameObject);
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "player") other.SendMessage("Damage", damage_attack);
        if (other.gameObject.CompareTag("damage_10")) hp -= game.player_at_dam;
        if (other.gameObject.CompareTag("eraserbox")) hp -= 100000;
    }
    public virtual void Damage(int a)
    {
        hp -= a;
    }
}
