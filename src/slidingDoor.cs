/*
 * Opens the doors while the player is inside the trigger by setting the door Animator's slide bool
 * to true on entry and to false on exit.
 */
using UnityEngine;

public class slidingDoor : MonoBehaviour {
	public GameObject trigger;
	public GameObject doorTime;
	Animator doortimeAnim; 

	// Use this for initialization
	void Start () {
		doortimeAnim = doorTime.GetComponent <Animator> ();
	}
	
	void OnTriggerEnter (Collider other){
		if (other.gameObject.tag == "Player") {
			SlideDoors (true);
		}
	}

		void OnTriggerExit (Collider other){
		if (other.gameObject.tag == "Player"){
			SlideDoors (false);
		}
	}
		void SlideDoors(bool state){
		doortimeAnim.SetBool ("slide", state);
	}
}
