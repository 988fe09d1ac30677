/*
 * Holds static save data shared across scene loads, including the unlocked-stage and
 * owned-character flag arrays. Awake marks stage 0 as unlocked, and a press of mouse button 0
 * loads the robby scene.
 */
using UnityEngine;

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
		// stage_select.Update reads only indexes 2 to 33 of this array, so this flag shows no
		// marker there.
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
