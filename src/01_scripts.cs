using System;
using UnityEngine;

// Scriptname : move_balloons
[System.Serializable]
public class move_balloons : MonoBehaviour
{
	private float first_position;
	private float num; // nomal variable (0)
	private int case_balloons; // nomal variable (0)
	
	public virtual void Start()
	{
		first_position = transform.position.y; // first position
		num = 0;
		case_balloons = 0;
	}
	
	public virtual void Update()
	{
		// swith
		switch (case_balloons) // searching case
		{
			case 0 :
				Vector3 down_position = transform.position;
				down_position.y = transform.position.y - 0.2f; // down
				transform.position = down_position;
				break;
			
			case 1 :
				Vector3 up_position = transform.position;
				up_position.y = transform.position.y + 0.2f; // up
				transform.position = up_position;
				break;
		}
		
		// swith end
		if (transform.position.y < 320) // below position y min = case 1
		{
			case_balloons = 1;
		}
		
		if (transform.position.y > 340) // above position y max = case 0
		{
			case_balloons = 0;
		}
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
// Scriptname : move_new
[System.Serializable]
public class move_new : MonoBehaviour
{
	private float d;
	public float speed_moveto; // move_speed
	public GameObject taget_ob;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		d = taget_ob.transform.position.x - gameObject.transform.position.x; // taget_ob
		Vector3 velocity = this.rigidbody.velocity;
		velocity.x = d * speed_moveto;
		this.rigidbody.velocity = velocity; // move
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
// Scriptname : move_player
[System.Serializable]
public class move_player : MonoBehaviour
{
	private int x_move; // nomal variable (0)
	private int y_move; // nomal variable (0)
	private float exp_time;
	[System.NonSerialized]
	public static bool jumpble; // jump check(true = can jump, false = can't jump)
	
	// sensetive
	private float up_sensi;
	private float side_sensi;
	private float down_sensi;
	
	public virtual void Start()
	{
		exp_time = 0;
		jumpble = false;
		
		// sensiitive setting 
		if (PlayerPrefs.GetInt("sensi") == 0) // normal
		{
			side_sensi = 0.0153f * Screen.width;
			up_sensi = 0.0078f * Screen.height;
			down_sensi = -0.0078f * Screen.height;
		} else if (PlayerPrefs.GetInt("sensi") == 1) // low
		{
			side_sensi = 0.0076f * Screen.width;
			up_sensi = 0.0039f * Screen.height;
			down_sensi = -0.0039f * Screen.height;
		} else if (PlayerPrefs.GetInt("sensi") == 2) // middle
		{
			side_sensi = 11;
			up_sensi = 10;
			down_sensi = -10;
		} else if (PlayerPrefs.GetInt("sensi") == 3) // high
		{
			side_sensi = 16;
			up_sensi = 15;
			down_sensi = -15;
		}
	}
	
	public virtual void Update()
	{
		// swip
		if (exp_time < 0)
		{
			// can move
		} else
		{
			exp_time -= Time.deltaTime;
		}
		
		if (game.game_state == 0 || game.game_state == 9) // ingame
		{
			if (Input.touchCount > 0 && Input.GetTouch(0).deltaPosition.x > side_sensi && player.position_state <= 1 && !(exp_time > 0)) // right swip, position side left, can move
			{
				player.position_state = player.position_state + 1; // move right
				animation_player.animation_case = 2;
				exp_time = 0.2f;
			}
			
			if (Input.touchCount > 0 && Input.GetTouch(0).deltaPosition.x < -side_sensi && player.position_state >= 1 && !(exp_time > 0)) // left swip, position side right, can move
			{
				player.position_state = player.position_state - 1; // move left
				animation_player.animation_case = 1;
				exp_time = 0.2f;
			}
			
			// jump
			if (Input.touchCount > 0 && Input.GetTouch(0).deltaPosition.y > up_sensi && jumpble == true) // jump up
			{
				if (!(exp_time > 0))
				{
					jumpble = false;
					animation_player.animation_case = 7;
					this.rigidbody.AddForce(0, 420, 0);
					animation_player.animation_case = 7;
					exp_time = 0.2f;
				}
			}
			
			if (Input.touchCount > 0 && Input.GetTouch(0).deltaPosition.y < down_sensi && jumpble == true) // jump down
			{
				jumpble = false;
				
				if (!(exp_time > 0))
				{
					animation_player.animation_case = 10;
				}
			}
			
			// -------------------------------------
			// keyboard
			
			// left
			if (Input.GetKeyDown(KeyCode.LeftArrow)) // left
			{
				if (player.position_state >= 1 && !(exp_time > 0))
				{
					player.position_state = player.position_state - 1; // move left
					animation_player.animation_case = 1;
					exp_time = 0.1f;
				}
			} else // right
			if (Input.GetKeyDown(KeyCode.RightArrow))
			{
				if (player.position_state <= 1 && !(exp_time > 0))
				{
					player.position_state = player.position_state + 1; // move right
					animation_player.animation_case = 2;
					exp_time = 0.1f;
				}
			} else // jump
			if (Input.GetKeyDown(KeyCode.UpArrow) && jumpble == true)
			{
				if (!(exp_time > 0))
				{
					jumpble = false;
					this.rigidbody.AddForce(0, 400, 0);
					exp_time = 0.1f;
					animation_player.animation_case = 7;
				}
			} else // jump down
			if (Input.GetKeyDown(KeyCode.DownArrow))
			{
				jumpble = false;
				
				if (!(exp_time > 0))
				{
					animation_player.animation_case = 10;
				}
			}
		} // game state
	}
	
	public virtual void OnCollisionStay(Collision other)
	{
		if (other.gameObject.CompareTag("bot"))
		{
			jumpble = true;
		}
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
// Scriptname : move_script
[System.Serializable]
public class move_script : MonoBehaviour
{
	public float speed_ob; // ob speed sensitive
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		if (game.game_state == 0 || game.game_state == 9)
		{
			Vector3 velocity = this.rigidbody.velocity;
			velocity.z = -GroundManager.background_speed * speed_ob; // move_z
			this.rigidbody.velocity = velocity;
		} else
		{
			Vector3 velocity = this.rigidbody.velocity;
			velocity.z = 0;
			this.rigidbody.velocity = velocity;
		}
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
// Scriptname : nomal_attack
[System.Serializable]
public class nomal_attack : MonoBehaviour
{
	// position point
	public Transform[] hit;
	public Transform critical;
	private GameObject thisob;
	public float speed;
	public AudioClip at_sound_1;
	public AudioClip at_sound_2;
	[System.NonSerialized]
	public static int player_case; // attack type
	[System.NonSerialized]
	public static float at_speed1; // attack speed
	[System.NonSerialized]
	public static float at_speed2; // attack speed
	[System.NonSerialized]
	public static int hp1max; // hp max
	[System.NonSerialized]
	public static int hp2max; // hp max
	[System.NonSerialized]
	public static int hp1; // now hp
	[System.NonSerialized]
	public static int hp2; // now hp
	
	// cri chance
	[System.NonSerialized]
	public static int cri_per1;
	[System.NonSerialized]
	public static int cri_per2;
	[System.NonSerialized]
	public static int dam1; // damage
	[System.NonSerialized]
	public static int dam2; // damage
	
	// player ob
	public GameObject player_ob;
	
	// pass check
	private int passsword;
	private int passsword_max;
	
	// normal_attack
	public GameObject[] weapon;
	
	// critical_attack
	private int critical_dam;
	private int weapon_case;
	
	public virtual void Start()
	{
		player_case = 0;
	}
	
	// Main function
	public virtual void Main()
	{
	}
}
// Scriptname : player
[System.Serializable]
public class player : MonoBehaviour
{
	[System.NonSerialized]
	public static int position_state; // 0 = left, 1 = middle, 2 = right
	private float time_ExpTime; // player skill time
	private float time_ExpTime_big; // player skill time
	[System.NonSerialized]
	public static int item_case; // player power up item (0 = normal, 1 = bigsize)
	private float savespeed; // player savespeed(bigsize)
	[System.NonSerialized]
	public static float fuel; // hp
	[System.NonSerialized]
	public static float max_hp; // max hp
	public Transform parti_cloud_hit;
	public Transform parti_egg_eat;
	private int score;
	private float hp_save; // save hp
	[System.NonSerialized]
	public static int color_player;
	
	// velocity(moving distance)
	public float x; // move distance x
	public float y; // move distance y
	public float z; // move distance z
	[System.NonSerialized]
	public static GameObject player_ob;
	[System.NonSerialized]
	public static GameObject player_taget;
	
	// skill system
	public GameObject[] skill_1;
	public GameObject[] skill_2;
	
	// move point
	public GameObject move_point_ob;
	
	// hit
	private float hittime;
	public float hittime_long;
	public Texture damageimg;
	
	public virtual void OnGUI()
	{
		// hit
		if (!(hittime <= 0))
		{
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), damageimg);
			if (Event.current.type == EventType.Repaint) hittime -= Time.deltaTime;
		}
	}
	
	public virtual void Start()
	{
		fuel = PlayerPrefs.GetInt("player_lv") * 30 + 90 + robby.plus_hp; // hp
		max_hp = PlayerPrefs.GetInt("player_lv") * 30 + 90 + robby.plus_hp; // max hp
		time_ExpTime = 0; // player skill time
		time_ExpTime_big = 0; // player skill time
		item_case = 0;
		score = 0;
		position_state = 1;
		color_player = 0;
		player_ob = GameObject.Find("player");
		player_taget = GameObject.Find("target");
		
		if (PlayerPrefs.GetInt("player_1skill") != 0)
		{
			skill_1[PlayerPrefs.GetInt("player_1skill") - 1].SetActive(true);
		}

		if (PlayerPrefs.GetInt("player_2skill") != 0)
		{
			skill_2[PlayerPrefs.GetInt("player_2skill") - 1].SetActive(true);
		}
	}
	
	public virtual void Update()
	{
		// move
		switch (position_state)
		{
			case 0 :
				Vector3 left_position = move_point_ob.transform.position;
				left_position.x = -1.5f; // left
				move_point_ob.transform.position = left_position;
				break;
			
			case 1 :
				Vector3 middle_position = move_point_ob.transform.position;
				middle_position.x = 0; // middle
				move_point_ob.transform.position = middle_position;
				break;
			
			case 2 :
				Vector3 right_position = move_point_ob.transform.position;
				right_position.x = 1.5f; // right
				move_point_ob.transform.position = right_position;
				break;
		}
		
		// bigsize item effect
		if (item_case == 1)
		{
			if (time_ExpTime >= 1.5f)
			{
				background.background_speed -= 0.05f; // nomal speed 2
				float speed_z = -3 * game.framespeed; // speed return
				Vector3 velocity = player_ob.rigidbody.velocity;
				velocity.z = speed_z; // movez
				player_ob.rigidbody.velocity = velocity;
			} else
			{
				background.background_speed += 0.1f; // nomal speed 1
				float speed_z = 3 * game.framespeed; // speed
				Vector3 velocity = player_ob.rigidbody.velocity;
				velocity.z = speed_z; // movez
				player_ob.rigidbody.velocity = velocity;
			}
			
			game.charter_case_2 = 1;
			time_ExpTime += Time.deltaTime;
			color_player = 3;
		} // item case
		
		// bigmode item effect
		if (time_ExpTime > 3f)
		{
			game.charter_case_2 = 0;
			background.background_speed = 0.5f; // background speed reset
			item_case = 0; // return nomal mode
			time_ExpTime = 0;
			color_player = 1;
			Vector3 velocity = player_ob.rigidbody.velocity;
			velocity.z = 0; // speed reset
			player_ob.rigidbody.velocity = velocity; // movez
			
			Vector3 position = player_ob.transform.position;
			position.z = 0;
			player_ob.transform.position = position;
		} // item case
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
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
// Scriptname : rotation_c
[System.Serializable]
public class rotation_c : MonoBehaviour
{
	public float he;
	public float ro_speed; // rotate speed
	
	public virtual void Start()
	{
		he = Time.deltaTime;
	}
	
	public virtual void Update()
	{
		gameObject.transform.RotateAround(Vector3.up, ro_speed);
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
// Scriptname : rotation_ob
[System.Serializable]
public class rotation_ob : MonoBehaviour
{
	public int  r_x; // rotate x
	public int  r_y; // rotate y
	public int  r_z; // rotate z
	
	public virtual void Start()
	{
		// ob rotate x y z
		Quaternion ngguilocalRotation = transform.rotation;
		ngguilocalRotation.eulerAngles = new Vector3(r_x, r_y, r_z);
		transform.rotation = ngguilocalRotation;
	}
	
	public virtual void Update()
	{
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
// Scriptname : savescript
[System.Serializable]
public class savescript : MonoBehaviour
{
	[System.NonSerialized]
	public static float at_speed;
	[System.NonSerialized]
	public static int at_damage;
	[System.NonSerialized]
	public static int player_lv;
	[System.NonSerialized]
	public static int player_exp;
	[System.NonSerialized]
	public static int player_at;
	[System.NonSerialized]
	public static float gold;
	[System.NonSerialized]
	public static int soul_stone;
	[System.NonSerialized]
	public static int stage;
	[System.NonSerialized]
	public static int player_1skill;
	[System.NonSerialized]
	public static int player_2skill;
	[System.NonSerialized]
	public static int player_3skill;
	[System.NonSerialized]
	public static int[] player_skill = new int[100]; // player skill amount
	[System.NonSerialized]
	public static bool[] stage_have = new bool[500];
	[System.NonSerialized]
	public static bool[] char_have = new bool[100];
	
	public virtual void Awake()
	{
		stage_have[0] = true;
	}
	
	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			Application.LoadLevel("robby");
		}
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
// Scriptname : select
[System.Serializable]
public class select : MonoBehaviour
{
	[System.NonSerialized]
	public static int select_state; // state (0 = nomal, 1 = move right, 2 = move left)
	[System.NonSerialized]
	public static float max_distance;
	[System.NonSerialized]
	public static float max_distance_men;
	[System.NonSerialized]
	public static float max_distance_devil;
	[System.NonSerialized]
	public static float max_distance_ject;
	[System.NonSerialized]
	public static bool clear2;
	[System.NonSerialized]
	public static bool clear3;
	[System.NonSerialized]
	public static int fuel;
	[System.NonSerialized]
	public static bool initialized;
	[System.NonSerialized]
	public static int character_case_robby;
	[System.NonSerialized]
	public static int egg_select;
	
	public virtual void Start()
	{
		max_distance_men = 0;
		max_distance_devil = 0;
		max_distance_ject = 0;
		max_distance = 0;
		select_state = 0; // move check
		initialized = true;
	}
	
	public virtual void Update()
	{
		// system go back to main (esc key) input only on android
		if (Application.platform == RuntimePlatform.Android)
		{
			if (Input.GetKey(KeyCode.Escape))
			{
				Application.LoadLevel("Main");
			}
		}
		
		// move check (move right, move left, move nomal) including auto movement
		switch (select_state) // searching state
		{
			case 0 :
				if (transform.position.x < 0) // position x below 0
				{
					Vector3 velocity = this.rigidbody.velocity;
					velocity.x = this.rigidbody.velocity.x + 3; // move_right
					this.rigidbody.velocity = velocity;
				} else // not move when x = 0
				{
					Vector3 velocity = this.rigidbody.velocity;
					velocity.x = 0;
					this.rigidbody.velocity = velocity;
					Vector3 position = transform.position;
					position.x = 0;
					transform.position = position;
				}
				
				break;
			
			case 1 :
				if (transform.position.x > -14.5f) // position x = -14.5 + left wall
				{
					Vector3 velocity = this.rigidbody.velocity;
					velocity.x = this.rigidbody.velocity.x - 1; // move left
					this.rigidbody.velocity = velocity;
				} else // middle slot
				if (transform.position.x < -15.5f) // position x = -15.5 + right wall
				{
					Vector3 velocity = this.rigidbody.velocity;
					velocity.x = this.rigidbody.velocity.x + 1; // move right
					this.rigidbody.velocity = velocity;
				} else
				{
					Vector3 velocity = this.rigidbody.velocity;
					velocity.x = 0; // move nomal
					this.rigidbody.velocity = velocity;
					
					// snap to middle slot position
					Vector3 position = transform.position;
					position.x = -15;
					transform.position = position;
				}
				
				break;
			
			case 2 :
				if (transform.position.x > -30) // position x = -30 + left wall
				{
					Vector3 velocity = this.rigidbody.velocity;
					velocity.x = this.rigidbody.velocity.x - 3; // move left
					this.rigidbody.velocity = velocity;
				} else
				{
					Vector3 velocity = this.rigidbody.velocity;
					velocity.x = 0; // move nomal
					this.rigidbody.velocity = velocity;
					Vector3 position = transform.position;
					position.x = -30;
					transform.position = position;
				}
				
				break;
		} // state
		
		// move limit wall
		if (transform.position.x > 0) // left wall
		{
			Vector3 position = transform.position;
			position.x = 0;
			transform.position = position;
		} else
		{
			if (transform.position.x < -30) // right wall
			{
				Vector3 position = transform.position;
				position.x = -30;
				transform.position = position;
			}
		} // move limit not over
	}
	// Update end
	
	public virtual void OnGUI()
	{
	}
	
	// Main function
	public virtual void Main()
	{
	}
}
// Scriptname : side_background
[System.Serializable]
public class side_background : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		// uv scolling
		if (game.game_state == 0 || game.game_state == 9) // game state
		{
			gameObject.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(-GroundManager.background_speed_uping * 4, 0f);
		} // state
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
// Scriptname : sound_bgm
[System.Serializable]
public class sound_bgm : MonoBehaviour
{
	[System.NonSerialized]
	public static object state_scene; // sound_save
	
	public virtual void Start()
	{
		// sound setting
		state_scene = PlayerPrefs.GetInt("soundonoff");
	}
	
	public virtual void Update()
	{
		// state check
		object current_state = state_scene;
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(current_state, 0))
		{
			if (!gameObject.GetComponent<AudioSource>().isPlaying)
			{
				gameObject.GetComponent<AudioSource>().Play(); // sound play
			}
		} else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(current_state, 1))
		{
			gameObject.GetComponent<AudioSource>().Stop(); // sound stop
		}
	}
	
	public virtual void Awake()
	{
		if (UnityEngine.Object.FindObjectsOfType(typeof(sound_bgm)).Length > 1) Destroy(gameObject); // one sound object: a copy in a scene loaded again goes
		else DontDestroyOnLoad(gameObject); // keep sound object across scene changes
	}
	
	// Main function
	public virtual void Main()
	{
	}
}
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

		if (PlayerPrefs.GetInt("soundonoff") == 1)
		{
			sound_bgm.state_scene = 1;
		}
	}
	
	public virtual void Start()
	{
		stage_information = 0;
		stage = 0;
		ss_state = 0;
	}
	
	public virtual void Update()
	{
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
			stage_bossmode.SetActive(false);
		} // state check
	}
	// Update end
	
	// Main function
	public virtual void Main()
	{
	}
}
// Scriptname : stage_select_script
[System.Serializable]
public class stage_select_script : MonoBehaviour
{
	[System.NonSerialized]
	public static int stage_information; // select stage slot
	
	public virtual void Start()
	{
		stage_information = 0;
	}
	
	public virtual void Update()
	{
	}
	
	// Main function
	public virtual void Main()
	{
	}
}
