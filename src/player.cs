using UnityEngine;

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
