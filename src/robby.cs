using UnityEngine;

// Scriptname : robby
[System.Serializable]
public class robby : MonoBehaviour
{
	// player data
	[System.NonSerialized]
	public static bool sk_p;
	[System.NonSerialized]
	public static bool sk_1;
	[System.NonSerialized]
	public static bool sk_2;
	[System.NonSerialized]
	public static int player_hp; // player base hp
	[System.NonSerialized]
	public static int player_at_dam; // player attack damage
	[System.NonSerialized]
	public static float player_at_interval; // player attack interval
	[System.NonSerialized]
	public static int player_at_pass; // player attack interval
	[System.NonSerialized]
	public static int player_skill_1; // player normal attack
	[System.NonSerialized]
	public static int player_skill_2; // player critical attack
	[System.NonSerialized]
	public static int player_pskill; // player passive skill
	[System.NonSerialized]
	public static int player_lv; // player level
	[System.NonSerialized]
	public static int player_exp; // player exp level
	[System.NonSerialized]
	public static int max_gold; // max gold
	[System.NonSerialized]
	public static int max_soulstone; // max soulstone
	[System.NonSerialized]
	public static int steamina; // steamina
	[System.NonSerialized]
	public static int[,] skill_array; // player skill array
	[System.NonSerialized]
	public static int stage_information; // stage information
	public GameObject ui_top; // ui = 0
	public GameObject ui_middle; // ui = 0
	public GameObject ui_play; // ui = 0
	public GameObject ui_skill; // ui = 1
	
	// player character image
	public Transform player_name;
	[System.NonSerialized]
	public static int player_character;
	
	// skill
	public GameObject sk1_000;
	public GameObject sk2_000;
	public GameObject sk_t_000;
	public GameObject skill_001;
	public GameObject skill_002;
	public GameObject skill_003;
	public GameObject skill_004;
	public GameObject skill_005;
	public GameObject skill_006;
	public GameObject skill_007;
	public GameObject skill_008;
	public GameObject skill_009;
	public GameObject skill_010;
	public GameObject skill_011;
	public GameObject skill_012;
	public GameObject skill1_btn;
	public GameObject skill2_btn;
	public GameObject upgrade_btn;
	public GameObject play_btn;
	
	// other
	[System.NonSerialized]
	public static int robby_state; // 0 = ui_default, 1 = skill_page
	
	// ui var
	[System.NonSerialized]
	public static int robby_state_ui;
	[System.NonSerialized]
	public static bool select_skill_check;
	[System.NonSerialized]
	public static int plus_hp;
	
	public virtual void Awake()
	{
		Time.timeScale = 1; // normal speed
		System.GC.Collect();
		PlayerPrefs.SetInt("old_user", 1);
		savescript.char_have[0] = true;
		savescript.char_have[1] = true;
		savescript.char_have[8] = true;
	}
	
	public virtual void Start()
	{
		plus_hp = 0;
		
		// value reset
		robby_state = 0;
		player_hp = 100;
		player_at_dam = 10;
		player_at_interval = 0.5f;
		player_at_pass = 1;
		player_skill_1 = 0;
		player_skill_2 = 0;
		player_pskill = 0;
		player_lv = 1;
		player_exp = 0;
		max_gold = 0;
		max_soulstone = 0;
		steamina = 0;
		stage_information = 0;
		
		player_character = 0;
		
		robby_state_ui = 0;
		select_skill_check = true;
	}
	
	public virtual void Update()
	{
		// sound check
		if (PlayerPrefs.GetInt("soundonoff") == 0)
		{
			sound_bgm.state_scene = 0; // sound play
		}

		if (PlayerPrefs.GetInt("soundonoff") == 1)
		{
			sound_bgm.state_scene = 1; // sound stop
		}
		
		// state check
		if (robby_state == 0) // default ui
		{
			ui_skill.SetActive(false); // ui_control
			ui_play.SetActive(true);
			player_name.gameObject.SetActive(true);
			sk_t_000.SetActive(false);
			skill1_btn.SetActive(true);
			skill2_btn.SetActive(true);
			play_btn.SetActive(true);
			upgrade_btn.SetActive(true);
		} else if (robby_state == 1) // skill_page
		{
			sk_t_000.SetActive(true); // ui_control
			resetimg();
			ui_play.SetActive(false);
			skill1_btn.SetActive(false);
			skill2_btn.SetActive(false);
			play_btn.SetActive(false);
			upgrade_btn.SetActive(false);
			player_name.gameObject.SetActive(false);
		} // state check
		
		// skill reset
		if (robby_state != 1)
		{
			sk1_000.SetActive(true);
			sk2_000.SetActive(true);
		}
		
		// select skill
		if (robby_state == 3) // select skill yes or no
		{
			resetimg();
			skill1_btn.SetActive(false);
			skill2_btn.SetActive(false);
			play_btn.SetActive(false);
			upgrade_btn.SetActive(false);
			player_name.gameObject.SetActive(false);
		}
	}
	// Update end
	
	// function resetimg()
	public virtual void resetimg()
	{
		// skill box reset
		sk1_000.SetActive(false);
		sk2_000.SetActive(false);
		skill1_btn.SetActive(true);
		skill2_btn.SetActive(true);
		play_btn.SetActive(true);
		upgrade_btn.SetActive(true);
	}
	
	// Main function
	public virtual void Main()
	{
	}
}
