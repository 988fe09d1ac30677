/*
 * Shows skill 15 as selectable or grayed, and on click saves id 15 to the slot picked by robby's
 * flags, in PlayerPrefs and savescript, forwarding skill_have to robby.
 */
using UnityEngine;

public class sk_015_click : MonoBehaviour {
    public GameObject sprite;
    private bool skill_have;
    private Color c = Color.gray;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    // Index 14 holds skill 15; the tween restarts every frame toward gray or white.
	    if(savescript.player_skill[14] <= 0 || PlayerPrefs.GetInt("player_2skill") == 15 || PlayerPrefs.GetInt("player_1skill") == 15){
            TweenColor.Begin(sprite, 0.15f, c);
            skill_have = false;
        }else{
            TweenColor.Begin(sprite, 0.15f, Color.white);
            skill_have = true;
        }	
	}

    /// <summary>
    /// skill_have comes from the previous frame, before this write to the slot.
    /// </summary>
    void OnClick() {
        if (robby.sk_p){
            PlayerPrefs.SetInt("player_3skill", 15);
            savescript.player_3skill = 15;
            robby.select_skill_check = skill_have;
        }
        if (robby.sk_1) {
            PlayerPrefs.SetInt("player_1skill", 15);
            savescript.player_1skill = 15;
            robby.select_skill_check = skill_have;
        }


        if (robby.sk_2) {
            PlayerPrefs.SetInt("player_2skill", 15);
            savescript.player_2skill = 15;
            robby.select_skill_check = skill_have;
        }
    }
}
