/*
 * Shows and hides the stage select screen's panels according to the static ss_state. Awake matches
 * the background music to the soundonoff preference, Start zeroes the selection statics, and every
 * Update reapplies the visibility set for the current state without changing ss_state. In state 0
 * the stage_up markers follow the unlock flags in savescript.stage_have.
 */
using UnityEngine;

// Scriptname : stage_select
[System.Serializable]
public class stage_select : MonoBehaviour
{
	// stage
	public GameObject stage_ob;
	public GameObject stage_ob_1;
	public GameObject stage_ob_2;
	public GameObject stage_ob_3;
	public GameObject stage_ob_4;
	public GameObject stage_ob_5;
	public GameObject stage_ob_6;
	public GameObject stage_ob_7;
	public GameObject stage_ob_8;
	public GameObject stage_ob_9;
	public GameObject stage_ob_10;
	public GameObject stage_ob_11;
	
	// else
	public GameObject stage_yesorno;
	public GameObject stage_bossmode;
	public GameObject scrollbar;
	
	// var
	[System.NonSerialized]
	public static int ss_state;
	[System.NonSerialized]
	public static int stage;
	[System.NonSerialized]
	public static int stage_information; // index of select stage
	
	// stage select
	public GameObject stage_up_0;
	public GameObject stage_up_1;
	public GameObject stage_up_2;
	public GameObject stage_up_3;
	public GameObject stage_up_4;
	public GameObject stage_up_5;
	public GameObject stage_up_6;
	public GameObject stage_up_7;
	public GameObject stage_up_8;
	public GameObject stage_up_9;
	public GameObject stage_up_10;
	
	public virtual void Awake()
	{
		// bgm when scene change
		if (PlayerPrefs.GetInt("soundonoff") == 0)
		{
			sound_bgm.state_scene = 0;
		}

		// The two checks are independent: a stored value other than 0 or 1 leaves
		// sound_bgm.state_scene as it was, and a key never saved reads 0, so the music plays.
		if (PlayerPrefs.GetInt("soundonoff") == 1)
		{
			sound_bgm.state_scene = 1;
		}
	}
	
	/// <summary>
	/// These are statics, so values left from an earlier visit to this scene are dropped here.
	/// </summary>
	public virtual void Start()
	{
		stage_information = 0;
		stage = 0;
		ss_state = 0;
	}
	
	public virtual void Update()
	{
		// Each branch runs again every frame, so a widget it hides stays hidden for as long as the
		// state lasts; a value outside 0 to 4 changes nothing.
		if (ss_state == 0) // normal
		{
			// ui
			scrollbar.SetActive(true);
			stage_ob_1.SetActive(false);
			stage_ob_2.SetActive(false);
			stage_ob_3.SetActive(false);
			stage_ob_4.SetActive(false);
			stage_ob_5.SetActive(false);
			stage_ob_6.SetActive(false);
			stage_ob_7.SetActive(false);
			stage_ob_8.SetActive(false);
			stage_ob_9.SetActive(false);
			stage_ob_10.SetActive(false);
			stage_ob_11.SetActive(false);
			stage_yesorno.SetActive(false);
			stage_bossmode.SetActive(false);
			
			// stage up
			stage_up_1.SetActive(savescript.stage_have[2]);
			// Together with stage_up_1 above, the flags read are at 2, 6, 10, 14 and 18, then
			// every third index up to 33; stage_up_0 is never set here.
			stage_up_2.SetActive(savescript.stage_have[6]);
			stage_up_3.SetActive(savescript.stage_have[10]);
			stage_up_4.SetActive(savescript.stage_have[14]);
			stage_up_5.SetActive(savescript.stage_have[18]);
			stage_up_6.SetActive(savescript.stage_have[21]);
			stage_up_7.SetActive(savescript.stage_have[24]);
			stage_up_8.SetActive(savescript.stage_have[27]);
			stage_up_9.SetActive(savescript.stage_have[30]);
			stage_up_10.SetActive(savescript.stage_have[33]);
		} else if (ss_state == 1) // noti ui on
		{
			// stage_ob is hidden here and in state 3, and state 0 does not turn it back on.
			stage_ob.SetActive(false);
			scrollbar.SetActive(false);
		} else if (ss_state == 2) // stage open ui
		{
			stage_ob_1.SetActive(false);
			stage_ob_2.SetActive(false);
			stage_ob_3.SetActive(false);
			stage_ob_4.SetActive(false);
			stage_ob_5.SetActive(false);
			stage_ob_6.SetActive(false);
			stage_ob_7.SetActive(false);
			stage_ob_8.SetActive(false);
			stage_ob_9.SetActive(false);
			stage_ob_10.SetActive(false);
			stage_ob_11.SetActive(false);
		} else if (ss_state == 3) // boss ui
		{
			// ui
			stage_ob_1.SetActive(false);
			stage_ob_2.SetActive(false);
			stage_ob_3.SetActive(false);
			stage_ob_4.SetActive(false);
			stage_ob_5.SetActive(false);
			stage_ob_6.SetActive(false);
			stage_ob_7.SetActive(false);
			stage_ob_8.SetActive(false);
			stage_ob_9.SetActive(false);
			stage_ob_10.SetActive(false);
			stage_ob_11.SetActive(false);
			stage_ob.SetActive(false);
			scrollbar.SetActive(false);
			stage_yesorno.SetActive(false);
			stage_bossmode.SetActive(true);
		} else if (ss_state == 4) // back ui all off
		{
			// Only the boss panel goes off; the other panels and the scrollbar stay as the
			// previous state left them.
			stage_bossmode.SetActive(false);
		} // state check
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
