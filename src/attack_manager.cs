/*
 * Fires the current party member's weapon prefab from a point at_y above and at_z ahead of this
 * object, inside an endless coroutine. Shots are made only in game_state 0 and after the first
 * second of time_game. party1 and party2 are read from PlayerPrefs once in Start and index the
 * weapon array. nomal_attack.player_case picks both which member's weapon fires and which
 * attack-speed wait follows.
 */
using UnityEngine;
[System.Serializable]
public class attack_manager : MonoBehaviour
{
    public GameObject[] weapon;
    public float at_z;
    public float at_y;
    private int party1;
    private int party2;
    public virtual void Start()
    {
        party1 = PlayerPrefs.GetInt("party1");
        party2 = PlayerPrefs.GetInt("party2");
        StartCoroutine_Auto(bim_maker());
    }
    public virtual void Update()
    {
    }
    public virtual System.Collections.IEnumerator bim_maker()
    {
        for (; ; )
        {
            if (game.game_state == 0 && !(game.time_game <= 1))
            {
                if (nomal_attack.player_case == 0) Instantiate(weapon[party1], gameObject.transform.position + new Vector3(0f, at_y, at_z), Quaternion.identity);
                if (nomal_attack.player_case == 1) Instantiate(weapon[party2], gameObject.transform.position + new Vector3(0f, at_y, at_z), Quaternion.identity);
            }
            // The pause between shots is at_speed1 for member one and at_speed2 for member two.
            if (nomal_attack.player_case == 0) yield return new WaitForSeconds(nomal_attack.at_speed1);
            if (nomal_attack.player_case == 1) yield return new WaitForSeconds(nomal_attack.at_speed2);
        }
    }
}
