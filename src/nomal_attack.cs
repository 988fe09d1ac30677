using UnityEngine;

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
	private int pass;
	private int pass_max;
	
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
