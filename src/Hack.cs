/*
 * Any collider that enters destroys the three beams one, two and three seconds later.
 */
using UnityEngine;

public class Hack : MonoBehaviour {
	public GameObject beam1;
	public GameObject beam2;
	public GameObject beam3; 

	void OnTriggerEnter(Collider col) {  
		Destroy (beam1, 1);
		Destroy (beam2, 2);
		Destroy (beam3, 3);
	}
}
