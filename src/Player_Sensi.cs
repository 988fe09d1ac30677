/*
 * Turns drags on a touch area into lane moves and jumps. Update counts down a 0.2 second cooldown
 * and shows touchob only while game.game_state is 0; OnMovePlayer compares the current touch's
 * total drag against sensi.
 */
using UnityEngine;

public class Player_Sensi : MonoBehaviour {
	
	public float sensi;	
	public GameObject touchob;
	
	private float exp_time;
	// Use this for initialization
	void Start () {
		exp_time = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if(exp_time >= 0){
			exp_time -= Time.deltaTime;	
		}
		
		if(game.game_state==0){
       		touchob.SetActive(true);
		}
		else{
		 	touchob.SetActive(false);
		}
	}
	
	void OnMovePlayer(){
		if(game.game_state==0){
       		// position_state rises only from 1 or below and falls only from 1 or above, so it
       		// stays within 0 to 2 if it starts there.
       		if(UICamera.currentTouch.totalDelta.x>sensi&&player.position_state<=1&&exp_time<=0){
					player.position_state++;
					animation_player.animation_case = 2;
					exp_time = 0.2f;
            }
     
       		if(UICamera.currentTouch.totalDelta.x<-sensi&&player.position_state>=1&&exp_time<=0){
					player.position_state--;
					animation_player.animation_case = 1;
					exp_time = 0.2f;
				}
     
       		if(UICamera.currentTouch.totalDelta.y>sensi&&move_player.jumpble){
						if(exp_time<=0){
						move_player.jumpble = false;
						rigidbody.AddForce(0,400,0);
						animation_player.animation_case = 7;
						exp_time = 0.2f; 
						}
            }
       		if(UICamera.currentTouch.totalDelta.y<-sensi){
        	}
		}
	}
}
