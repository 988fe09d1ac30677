/*
 * Mirrors party1 for slot 2. If the selected owned character already sits in slot 1, the slots
 * swap. Example: 3/5, selecting 3, gives 5/3.
 */
using UnityEngine;

public class party2 : MonoBehaviour {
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
					if(PlayerPrefs.GetInt("party1") == robby.player_character){
			int temp = PlayerPrefs.GetInt("party2");
			PlayerPrefs.SetInt("party2" , robby.player_character);
			PlayerPrefs.SetInt("party1" , temp);	
			}else{
			PlayerPrefs.SetInt("party2" , robby.player_character);
			}
		}}
}
