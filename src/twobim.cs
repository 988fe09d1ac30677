/*
 * Runs a coroutine that, up to 2000 times, fires a fire_bim1 copy one unit above the object every
 * bim_interval seconds while game.game_state is 0. Firing starts once the object's z drops below a
 * random distance from 11 to 19, and bimtrue stays true after that.
 */
using UnityEngine;
[System.Serializable]
public class twobim : MonoBehaviour
{
    public Transform fire_bim1;
    public float bim_interval;
    private bool bimtrue;
    private int distance;
    private GameObject thisob;
    public virtual void Start()
    {
        bimtrue = false;
        distance = Random.Range(11, 20);
        StartCoroutine_Auto(bimmonster());
        thisob = gameObject;
    }
    public virtual void Update()
    {
        if (!(thisob.transform.position.z >= distance)) bimtrue = true;
    }
    public virtual System.Collections.IEnumerator bimmonster()
    {
        int i = 0;
        while (i < 2000)
        {
            if (game.game_state == 0 && bimtrue == true) Instantiate(fire_bim1, thisob.transform.position + new Vector3(0f, 1f, 0f), transform.rotation);
            yield return new WaitForSeconds(bim_interval);
            i++;
        }
    }
}
