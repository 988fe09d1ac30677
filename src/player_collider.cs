/*
 * Handles the player's collisions, pickups and damage, and switches the active party member when
 * one dies. Damage subtracts from the active member's hp and starts a full-screen damage image
 * that OnGUI shows for hittime_long seconds. Update moves play to the surviving member, or sets
 * game.game_state to 1 when both are at 0 or below.
 */
using UnityEngine;

public class player_collider : MonoBehaviour {
	
	public Transform fx_crash;
	public Transform fx_eat;
	
	public AudioClip sfx_crash;
	public AudioClip sfx_eat; 
	
	private float hittime;
	public float hittime_long;
	public Texture damageimg;
	public GameObject EF_TRANS;
	
	/// <summary>
	/// Lets the switch effect spawn only once per run of this component, whichever member falls
	/// first.
	/// </summary>
	private bool ef_out;
	// Use this for initialization
	void Start () {
		hittime = 0;
		ef_out = true;
	}
	
	void OnGUI(){
  		if(hittime>0){
   			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),damageimg);
   				// OnGUI can run several times per frame, so time is subtracted only on the Repaint
   				// event to count each frame once.
   				if(Event.current.type==EventType.Repaint) hittime = hittime - Time.deltaTime;
  			
    	}
	}
	
	// Update is called once per frame
	void Update () {
		if(nomal_attack.hp1<=0){
			if(nomal_attack.hp2>0){
				if(ef_out){
					Instantiate(EF_TRANS, transform.position + new Vector3(0, 1, 0), transform.rotation);
					ef_out = false;
				}
				nomal_attack.player_case = 1;
			}
			if(nomal_attack.hp2<=0){
				game.game_state = 1;	
			}
		}
		if(nomal_attack.hp2<=0){
			if(nomal_attack.hp1>0){
				if(ef_out){
					Instantiate(EF_TRANS, transform.position + new Vector3(0, 1, 0), transform.rotation);
					ef_out = false;
				}
	     		nomal_attack.player_case = 0;
			}
			if(nomal_attack.hp1<=0){
				game.game_state = 1;	
			}
		}
	}
	
	void OnTriggerEnter(Collider other){
  		if(other.gameObject.CompareTag("monster")||other.gameObject.CompareTag("bim")){
  			Instantiate(fx_crash,gameObject.transform.position,Quaternion.identity);
			audio.PlayOneShot(sfx_crash,0.5f);	
		}
		if(other.gameObject.CompareTag("gold10")){
  			Instantiate(fx_eat,gameObject.transform.position,Quaternion.identity);
			audio.PlayOneShot(sfx_eat,0.5f);
			// Integer Random.Range excludes its upper bound, so a gold10 pickup adds 10 to 14 and
			// a gold100 pickup adds 60 to 69.
			game.gold+=Random.Range(10,15);
		}
		if(other.gameObject.CompareTag("gold100")){
	  		Instantiate(fx_eat,gameObject.transform.position,Quaternion.identity);
	 		 audio.PlayOneShot(sfx_eat,0.5f);
	 		 game.gold+=Random.Range(60,70);
		}
 	}
	
	void Damage(int damage){
		switch(nomal_attack.player_case){
			case 0:
				nomal_attack.hp1 -= damage;
			break;
			case 1:
				nomal_attack.hp2 -= damage;
			break;
		}
		 hittime = hittime_long;
	}
}
