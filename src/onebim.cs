/*
 * Fires one fire_bim1 copy, one unit above the object, on the first frame its z is below a random
 * whole distance from 11 to 19; bimtrue then blocks any further shot.
 */
using UnityEngine;
[System.Serializable]
public class onebim : MonoBehaviour
{
    public Transform fire_bim1;
    private bool bimtrue;
    private int distance;
    private float exptime;
    public virtual void Start()
    {
        bimtrue = true;
        distance = Random.Range(11, 20);
        exptime = 0.5f;
    }
    public virtual void Update()
    {
        if (!(transform.position.z >= distance))
        {
            if (bimtrue == true)
            {
                Instantiate(fire_bim1, gameObject.transform.position + new Vector3(0f, 1f, 0f), transform.rotation);
                bimtrue = false;
            }
        }
    }
}
