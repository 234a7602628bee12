/*
 * Plays this object's AudioSource each time a scoreUp-tagged collider enters its trigger.
 */
using UnityEngine;

public class Music : MonoBehaviour {

	AudioSource source;
	AudioClip clip;

	// Use this for initialization
	void Start () {
		source = GetComponent<AudioSource> ();
	}
	void OnTriggerEnter (Collider other){
		if (other.gameObject.CompareTag ("scoreUp")) {
			source.Play ();
		}
	}
}
