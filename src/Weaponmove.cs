/*
 * Moves a thrown weapon forward along its own z axis and resolves its hits. Touching a monster or
 * bim object spawns a hit effect, spends one pass, may heal the active member, and rolls a
 * critical that sends Damage to monsters; touching at_sound only plays the throw sound.
 */
using UnityEngine;

public class Weaponmove : MonoBehaviour {
	
	
	private GameObject thisob;
	public int pass;
	public GameObject fx_hit;
	public GameObject fx_cri;
	public AudioClip sfx_hit;
	public AudioClip sfx_throw;
	public float speed;
	public bool steal;
	public int life_steal;
	
	private int critical_dam;
	public float criper;
	// Use this for initialization
	void Start () {
		thisob = gameObject;
		// Removes the weapon after 3 seconds even if it never hits anything.
		Destroy(thisob, 3.0f);
	}
	
	// Update is called once per frame
	void Update () {
		thisob.transform.Translate(0, 0, speed * Time.deltaTime);
	}
	
	void OnTriggerEnter(Collider other){
		if(other.gameObject.CompareTag("monster")||other.gameObject.CompareTag("bim")){
			Instantiate(fx_hit,thisob.transform.position,Quaternion.identity);
			// pass is how many targets the weapon goes through; with pass 2 it is destroyed on the
			// second hit.
			pass--;
			if(steal==true){
			switch(nomal_attack.player_case){
				case 0:
					// The heal is skipped entirely if it would go past the maximum: hp1 95, max
					// 100, steal 10 gives no heal.
					if(nomal_attack.hp1+life_steal<=nomal_attack.hp1max){
					nomal_attack.hp1 += life_steal;
					}
				break;
				case 1:
					if(nomal_attack.hp2+life_steal<=nomal_attack.hp2max){
					nomal_attack.hp2 += life_steal;
					}
				break;
			}	
			}
			switch(nomal_attack.player_case){
			case 0:
				// Integer Random.Range excludes the upper bound, so the roll is 0 to 100; a
				// cri_per1 of 30 succeeds on 30 of the 101 values.
				if(Random.Range(0, 101)<nomal_attack.cri_per1 ){
           			Instantiate(fx_cri, thisob.transform.position+(new Vector3(0, 1.1f, -1.5f)), Quaternion.identity);   //size&position adjust
					if(other.gameObject.CompareTag("monster")){
         				other.SendMessage("Damage", (int)(nomal_attack.dam1*criper));
					}
       			}
				
			break;
			case 1:
				if(Random.Range(0, 101)<nomal_attack.cri_per2 ){
           			Instantiate(fx_cri, thisob.transform.position+(new Vector3(0, 1.1f, -1.5f)), Quaternion.identity);   //size&position adjust
					if(other.gameObject.CompareTag("monster")){
         				other.SendMessage("Damage", (int)(nomal_attack.dam2*criper));
					}
       			}
				
			break;
			}
			if(pass<=0){
			Destroy(thisob);
			}
			player.player_ob.audio.PlayOneShot(sfx_hit,0.5f);
		}
		if(other.gameObject.CompareTag("at_sound")){
			player.player_ob.audio.PlayOneShot(sfx_throw,0.5f);
		}
	}
}
