using UnityEngine;

public class getskill012 : MonoBehaviour {
	int[] get_skill=new int[100];
	// Use this for initialization
	void Start () {
		get_skill = PlayerPrefsPro.GetIntArray("skill_have");
		get_skill[11]+=1;
		PlayerPrefsPro.SetIntArray("skill_have", get_skill);
		savescript.player_skill = PlayerPrefsPro.GetIntArray("skill_have");
	}

	// Update is called once per frame
	void Update () {

	}
}
