/*
 * A breakable obstacle. Trigger hits from tagged damage objects lower its hit points. Once they
 * reach zero or below, Update destroys it, first spawning a speed item or gold depending on a roll
 * made at start.
 */
using UnityEngine;

public class breakobstacle : MonoBehaviour
{
    private int hp;
    public GameObject ob_gold;
    public GameObject ob_item_speed;
    int case_item;
	// Use this for initialization
	void Start ()
    {
        Vector3 eu = new Vector3(0, 180, 0);
        Quaternion sr = transform.rotation;
        sr.eulerAngles = eu;
        transform.rotation = sr;
        // Starting at 30, the obstacle breaks after six skill1 hits of 5, three damage_10 hits, or
        // a single damage_50 or damage_100 hit.
        hp = 30;
        // Integer Random.Range excludes the upper bound, so the roll is 0 to 3. Values 0 and 1
        // drop nothing, 2 drops the speed item and 3 drops gold.
        case_item = UnityEngine.Random.Range(0,4);
	}
	
	// Update is called once per frame
	void Update ()
    {
	       if (hp <= 0)
	        {
                switch(case_item)
                {
                    case 0:
                        Destroy(gameObject);
                        break;
                    case 1:
                        Destroy(gameObject);
                        break;
                    case 2:
                        Instantiate(ob_item_speed,gameObject.transform.position,Quaternion.identity);
                        Destroy(gameObject);
                        break;
                    case 3:
                          Instantiate(ob_gold,gameObject.transform.position,Quaternion.identity);
                          Destroy(gameObject);
                     break;
                }
	        }
	}
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("skill1"))
        {
            hp -= 5;
        }
        if (other.gameObject.CompareTag("damage_10"))
        {
            hp -= 10;
        }
        if (other.gameObject.CompareTag("damage_50"))
        {
            hp -= 50;
        }
        if (other.gameObject.CompareTag("damage_100"))
        {
            hp -= 100;
        }
        if (other.gameObject.CompareTag("eraserbox"))
            Destroy(gameObject);
        if (other.gameObject.CompareTag("player"))
        {
        }
    }
}
