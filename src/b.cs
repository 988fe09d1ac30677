/*
 * Spawns pairs of objects at the player's x position on a fixed timer, using a coroutine started
 * once in Start.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class b : MonoBehaviour
{
	public GameObject followbim_1;
	public GameObject followbim_2;
	void Start () { StartCoroutine(followbim(5,100,5,followbim_1,followbim_2)); }
    void Update()
    {

    }
    //通用
    public IEnumerator followbim(float gen_interval,int max_num,float sleep_time, GameObject ob, GameObject ob2)
    {
        int i = 0;
        while (i < max_num)
        {
            // The counter advances only when a pair actually spawns, which needs state 0 and game
            // time past sleep_time. Skipped ticks therefore do not count toward the 100-pair
            // limit.
            if (game.game_state == 0 && game.time_game > sleep_time)
            {
                Instantiate(ob2, new Vector3(player.player_ob.transform.position.x, 0, 28), transform.rotation);
                Instantiate(ob, new Vector3(player.player_ob.transform.position.x, 0,45), transform.rotation);
                i++;
            }
            yield return new WaitForSeconds(gen_interval);
        }
    }
}
