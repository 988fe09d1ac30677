/*
 * A collectible that is set to an x rotation of 270 at start and removes itself when it touches
 * the player or an eraserbox.
 */
using UnityEngine;

public class coin : MonoBehaviour
{
	// Use this for initialization
    void Start()
    {
        Vector3 eu = new Vector3(270, 0, 0);
        Quaternion sr = transform.rotation;
        sr.eulerAngles = eu;
        transform.rotation = sr;
	}
	// Update is called once per frame
	void Update () 
    {
	
	}
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("player"))
        {
            Destroy(gameObject);
        }
        if (other.gameObject.CompareTag("eraserbox"))
            Destroy(gameObject);
    }
}
