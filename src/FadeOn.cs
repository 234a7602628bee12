/*
 * A player entering the trigger shows the message box until this object is destroyed two seconds
 * later.
 */
using UnityEngine;

public class FadeOn : MonoBehaviour {
	public string message;
	public bool display;

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag ("Player")) {
			display = true;
			Destroy (gameObject,2);
		}

	}
	void OnGUI()
	{
		if (display) {
			GUI.Box (new Rect (100, 150, 500, 50), message);
		}

	}

}
