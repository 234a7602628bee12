using UnityEngine;

public class elevate : MonoBehaviour {

	public GameObject moveplatform; //empty object child of the platfrom. Allows lift to stop at top of trigger rather than middle

	void OnTriggerStay(Collider other) {
		// Rises one unit per second along its own up axis while any collider stays inside.
		moveplatform.transform.position += moveplatform.transform.up * Time.deltaTime;
	}
}
