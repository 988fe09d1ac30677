/*
 * Copies critical chance, attack damage and attack speed for both stored party members from the
 * RobbyCharacter tables into nomal_attack once, at Start.
 */
using UnityEngine;

public class WeaponManager_cs : MonoBehaviour {

	// Use this for initialization
	void Start () {
		 nomal_attack.cri_per1 = RobbyCharacter.critical_per[PlayerPrefs.GetInt("party1")];
		 nomal_attack.cri_per2 = RobbyCharacter.critical_per[PlayerPrefs.GetInt("party2")];
		 nomal_attack.dam1 = RobbyCharacter.at_dam[PlayerPrefs.GetInt("party1")];
		 nomal_attack.dam2 = RobbyCharacter.at_dam[PlayerPrefs.GetInt("party2")];
		 nomal_attack.at_speed1 = RobbyCharacter.at_speed[PlayerPrefs.GetInt("party1")];
		 nomal_attack.at_speed2 = RobbyCharacter.at_speed[PlayerPrefs.GetInt("party2")];
	}
	
	// Update is called once per frame
	void Update () {
			
	}
	
}
