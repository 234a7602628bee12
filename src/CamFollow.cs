/*
 * Moves the camera toward the target plus its starting offset on each physics step, easing by
 * smoothing times deltaTime.
 */
using UnityEngine;

public class CamFollow : MonoBehaviour {


	public Transform target;
	private Vector3 offset;
	public float smoothing = 5f;
	

	// Use this for initialization
	void Start () {
	
		offset = transform.position - target.position;
	}
	private void FixedUpdate ()
	{
		Vector3 targetCamPos = target.position + offset;
	
		transform.position = Vector3.Lerp (transform.position,targetCamPos,smoothing * Time.deltaTime);
	}

}
