/*
 * Hides a player that enters this trigger and loads the MENU scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class ScoreOffTrack : MonoBehaviour {
	
	void OnTriggerEnter (Collider other){
		if (other.gameObject.CompareTag ("Player")) { other.gameObject.SetActive(false);
			SceneManager.LoadScene ("MENU");
		}
	}

}
