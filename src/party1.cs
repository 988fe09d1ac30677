/*
 * Puts the selected character into party slot 1, but only if it is owned. If it already sits in
 * slot 2, the two slots swap so they never hold the same character. Example: 3/5, selecting 5,
 * gives 5/3.
 */
using UnityEngine;

public class party1 : MonoBehaviour {
	public GameObject ef;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnClick(){
		if(savescript.char_have[robby.player_character]){
	
		Instantiate(ef, gameObject.transform.position+new Vector3(0,0,-1), transform.rotation);
			if(PlayerPrefs.GetInt("party2") == robby.player_character){
			int temp = PlayerPrefs.GetInt("party1");
			PlayerPrefs.SetInt("party1" , robby.player_character);
			PlayerPrefs.SetInt("party2" , temp);	
			}else{
			PlayerPrefs.SetInt("party1" , robby.player_character);
			}
		}}
}
