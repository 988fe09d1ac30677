using UnityEngine;

public class KOREA_UI : MonoBehaviour {
	public GameObject[] kor;
	public GameObject[] eng;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
