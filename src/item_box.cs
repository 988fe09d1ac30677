/*
 * Pickup box that slides toward the camera while the game runs and is destroyed when it touches
 * the player or an eraserbox, by collision or by trigger.
 */
using UnityEngine; using System.Collections;

[System.Serializable()]
public class item_box : MonoBehaviour
{
   private int item_case;
   public virtual void Start (){
      Vector3 angle;
      angle = new Vector3(45,135,0);
      // localRotation is a copy, so it is edited and then assigned back to apply the 45/135/0
      // angles.
      Quaternion rotation = transform.localRotation;
      rotation.eulerAngles = angle;
      transform.localRotation = rotation;
   }
   public virtual void Update (){
      if ((game.game_state == 0) || (game.game_state == 9))
      {
		    float temp_move;
		    // Moves along z at 100 times the shared speed. At speed 0.8, the velocity is -80 units
		    // per second.
		    temp_move = -background.background_speed * 100;
		    Vector3 velocity = rigidbody.velocity;
		    velocity.z = temp_move;
		    rigidbody.velocity = velocity;
		    // Past z = -10 the box is off screen and gets removed.
		    if(transform.position.z < -10)
		    	Destroy(this.gameObject);
	 }else
	 {
     	// In other states, such as ready or pause, the z velocity is zeroed so the box stays where
     	// it is.
     	int temp_19;
     	temp_19 = 0;
	 	Vector3 velocity = rigidbody.velocity;
	 	velocity.z = temp_19;
	 	rigidbody.velocity = velocity;
	 }
   }
   public virtual void OnCollisionStay ( Collision other  ){
      if(other.gameObject.CompareTag("eraserbox"))
      {
	 	Destroy(this.gameObject);
      }
      if(other.gameObject.CompareTag("player"))
      {
	 	Destroy(this.gameObject);
      }
   }
     public virtual void OnTriggerEnter ( Collider other  )
   {
      if(other.gameObject.CompareTag("player"))
	 		Destroy(this.gameObject);
      if(other.gameObject.CompareTag("eraserbox"))
	 	   Destroy(this.gameObject);
	}

}
