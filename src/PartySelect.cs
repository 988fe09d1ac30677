/*
 * Each frame this shows the two saved party members as sprites. The stored indices "party1" and
 * "party2" each choose a sprite name on the matching UISprite, where index i maps to "r" followed
 * by i+1. The party1 and party2 click handlers write those indices, so the display catches up with
 * any change within one frame.
 */
using UnityEngine;

public class PartySelect : MonoBehaviour {

	/// <summary>
	/// Must carry a UISprite component, because GetComponent is called on it every frame and the
	/// result is used without a check.
	/// </summary>
	public Transform party1; 
	/// <summary>
	/// Has the same requirement as party1, for the second slot.
	/// </summary>
	public Transform party2; 

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// An absent key reads as 0 from PlayerPrefs.GetInt, which gives "r1". A value outside 0–15
		// matches no case and leaves the sprite unchanged. Example: a stored 4 sets "r5".
		switch(PlayerPrefs.GetInt("party1")){
			case 0:
			party1.GetComponent<UISprite>().spriteName = "r1";
			break;
			case 1:
			party1.GetComponent<UISprite>().spriteName = "r2";
			break;
			case 2:
			party1.GetComponent<UISprite>().spriteName = "r3";
			break;
			case 3:
			party1.GetComponent<UISprite>().spriteName = "r4";
			break;
			case 4:
			party1.GetComponent<UISprite>().spriteName = "r5";
			break;
			case 5:
			party1.GetComponent<UISprite>().spriteName = "r6";
			break;
			case 6:
			party1.GetComponent<UISprite>().spriteName = "r7";
			break;
			case 7:
			party1.GetComponent<UISprite>().spriteName = "r8";
			break;
			case 8:
			party1.GetComponent<UISprite>().spriteName = "r9";
			break;
			case 9:
			party1.GetComponent<UISprite>().spriteName = "r10";
			break;
			case 10:
			party1.GetComponent<UISprite>().spriteName = "r11";
			break;
			case 11:
			party1.GetComponent<UISprite>().spriteName = "r12";
			break;
			case 12:
			party1.GetComponent<UISprite>().spriteName = "r13";
			break;
			case 13:
			party1.GetComponent<UISprite>().spriteName = "r14";
			break;
			case 14:
			party1.GetComponent<UISprite>().spriteName = "r15";
			break;
			case 15:
			party1.GetComponent<UISprite>().spriteName = "r16";
			break;
			}
			// Uses the same mapping as the first slot, so both switches must be changed together
			// if the index range grows.
			switch(PlayerPrefs.GetInt("party2")){
			case 0:
			party2.GetComponent<UISprite>().spriteName = "r1";
			break;
			case 1:
			party2.GetComponent<UISprite>().spriteName = "r2";
			break;
			case 2:
			party2.GetComponent<UISprite>().spriteName = "r3";
			break;
			case 3:
			party2.GetComponent<UISprite>().spriteName = "r4";
			break;
			case 4:
			party2.GetComponent<UISprite>().spriteName = "r5";
			break;
			case 5:
			party2.GetComponent<UISprite>().spriteName = "r6";
			break;
			case 6:
			party2.GetComponent<UISprite>().spriteName = "r7";
			break;
			case 7:
			party2.GetComponent<UISprite>().spriteName = "r8";
			break;
			case 8:
			party2.GetComponent<UISprite>().spriteName = "r9";
			break;
			case 9:
			party2.GetComponent<UISprite>().spriteName = "r10";
			break;
			case 10:
			party2.GetComponent<UISprite>().spriteName = "r11";
			break;
			case 11:
			party2.GetComponent<UISprite>().spriteName = "r12";
			break;
			case 12:
			party2.GetComponent<UISprite>().spriteName = "r13";
			break;
			case 13:
			party2.GetComponent<UISprite>().spriteName = "r14";
			break;
			case 14:
			party2.GetComponent<UISprite>().spriteName = "r15";
			break;
			case 15:
			party2.GetComponent<UISprite>().spriteName = "r16";
			break;
			}
	
	}
}
