using UnityEngine;

public class CamFollow : MonoBehaviour {


	public Transform target;
	private Vector3 offset;
	public float smoothing = 5000f;
	

	// Use this for initialization
	void Start () {
	
		offset = transform.position - target.position;
	}
	private void FixedUpdate ()
	{
		Vector3 targetCamPos = target.position + offset;
	
		// Lerp clamps t to 1. With a 0.02 s step, 5000 gives 100, so the camera snaps.
		transform.position = Vector3.Lerp (transform.position,targetCamPos,smoothing * Time.deltaTime);
	}

}
