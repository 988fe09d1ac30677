/*
 * Works like hp_text_ngui with the members swapped. Case 0 shows hp2 against party2's maximum, and
 * case 1 shows hp1 against party1's.
 */
using UnityEngine;

public class hp_text_ngui2 : MonoBehaviour {
	public UILabel label;
	// Use this for initialization
	void Start () {
		// max_hp holds party2's maximum and max_hp2 holds party1's, the reverse of hp_text_ngui,
		// to match the swapped cases.
		max_hp = RobbyCharacter.hp[PlayerPrefs.GetInt("party2")];
		max_hp2 = RobbyCharacter.hp[PlayerPrefs.GetInt("party1")];
	}
	float max_hp, max_hp2;
	float hp, hp2;
	// Update is called once per frame
	void Update () {
		// Any other player_case value leaves the label unchanged.
		switch(nomal_attack.player_case)
		{
		case 0:
			if(nomal_attack.hp2 >= 0)
			{
				hp = nomal_attack.hp2;
			}
			if(nomal_attack.hp2 < 0)
			{
				hp = 0;
			}
			label.text = hp + " / " + max_hp;
			break;
		case 1:
			if(nomal_attack.hp1 >= 0)
			{
				hp2 = nomal_attack.hp1;
			}
			if(nomal_attack.hp1 < 0)
			{
				hp2 = 0;
			}
			label.text = hp2 + " / " + max_hp2;
			break;
		}
	}
}
