/*
 * Every frame, copies three saved preferences onto groups of option buttons. The selected button
 * in each group gets sprite "b3" and the rest get "b2". Sensitivity and language each choose among
 * four buttons, and sound chooses between two. This class only reads the preferences, so a change
 * saved elsewhere appears on the next frame.
 */
using UnityEngine;

public class Option : MonoBehaviour 
{
	/// <summary>
	/// s_on is highlighted when soundonoff is 0, and s_off when it is 1.
	/// </summary>
	public GameObject s_on;
	public GameObject s_off;
	/// <summary>
	/// fs_0 to fs_3 stand for sensi values 0 to 3.
	/// </summary>
	public GameObject fs_0;
	public GameObject fs_1;
	public GameObject fs_2;
	public GameObject fs_3;
	/// <summary>
	/// l_0 to l_3 stand for language values 0 to 3, the same order Language_setting checks.
	/// </summary>
	public GameObject l_0;
	public GameObject l_1;
	public GameObject l_2;
	public GameObject l_3;

	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{
		// An unset key reads as 0, so the first button shows as selected by default. Values
		// outside 0 to 3 match no case and leave the sprites as they were.
		switch(PlayerPrefs.GetInt("sensi"))
		{
		case 0:
			fs_0.GetComponent<UISprite>().spriteName = "b3";   
			fs_1.GetComponent<UISprite>().spriteName = "b2";   
			fs_2.GetComponent<UISprite>().spriteName = "b2";   
			fs_3.GetComponent<UISprite>().spriteName = "b2";   
			break;
		case 1:
			fs_0.GetComponent<UISprite>().spriteName = "b2";   
			fs_1.GetComponent<UISprite>().spriteName = "b3";   
			fs_2.GetComponent<UISprite>().spriteName = "b2";   
			fs_3.GetComponent<UISprite>().spriteName = "b2";   
			break;
		case 2:
			fs_0.GetComponent<UISprite>().spriteName = "b2";   
			fs_1.GetComponent<UISprite>().spriteName = "b2";   
			fs_2.GetComponent<UISprite>().spriteName = "b3";   
			fs_3.GetComponent<UISprite>().spriteName = "b2";   
			break;
		case 3:
			fs_0.GetComponent<UISprite>().spriteName = "b2";   
			fs_1.GetComponent<UISprite>().spriteName = "b2";   
			fs_2.GetComponent<UISprite>().spriteName = "b2";   
			fs_3.GetComponent<UISprite>().spriteName = "b3";   
			break;
		}

		// Value 0 means sound on, so a fresh install shows s_on selected.
		switch(PlayerPrefs.GetInt("soundonoff"))
		{
		case 0:
			s_on.GetComponent<UISprite>().spriteName = "b3"; 
			s_off.GetComponent<UISprite>().spriteName = "b2"; 
			break;
		case 1:
			s_on.GetComponent<UISprite>().spriteName = "b2"; 
			s_off.GetComponent<UISprite>().spriteName = "b3"; 	
			break;
		}
		
		switch(PlayerPrefs.GetInt("language"))
		{
		case 0:
			l_0.GetComponent<UISprite>().spriteName = "b3";   
			l_1.GetComponent<UISprite>().spriteName = "b2";   
			l_2.GetComponent<UISprite>().spriteName = "b2";   
			l_3.GetComponent<UISprite>().spriteName = "b2";   
			break;
		case 1:
			l_0.GetComponent<UISprite>().spriteName = "b2";   
			l_1.GetComponent<UISprite>().spriteName = "b3";   
			l_2.GetComponent<UISprite>().spriteName = "b2";   
			l_3.GetComponent<UISprite>().spriteName = "b2";   
			break;
		case 2:
			l_0.GetComponent<UISprite>().spriteName = "b2";   
			l_1.GetComponent<UISprite>().spriteName = "b2";   
			l_2.GetComponent<UISprite>().spriteName = "b3";   
			l_3.GetComponent<UISprite>().spriteName = "b2";   
			break;
		case 3:
			l_0.GetComponent<UISprite>().spriteName = "b2";   
			l_1.GetComponent<UISprite>().spriteName = "b2";   
			l_2.GetComponent<UISprite>().spriteName = "b2";   
			l_3.GetComponent<UISprite>().spriteName = "b3";   
			break;
		}		
	}
}
