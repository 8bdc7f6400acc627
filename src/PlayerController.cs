/*
 * Drives a character each physics step from cross-platform input: vertical input sets the
 * Animator's speed parameter, and horizontal input turns the object about the world vertical axis.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
	
	public GameObject camera;
	private Vector3 baseVec;
	
	private float maxSpeed = 1;
	
	// Use this for initialization
	void Start ()
	{
		baseVec = new Vector3 (1, 0, 1);
		baseVec *= 0.2f;
	}
	
	void FixedUpdate ()
	{
		// position
		float inputVertical = UnitySampleAssets.CrossPlatformInput.CrossPlatformInputManager.GetAxis ("Vertical");

		// angle
		float inputHorizontal = UnitySampleAssets.CrossPlatformInput.CrossPlatformInputManager.GetAxis ("Horizontal");
		float inputHorizontal2 = UnitySampleAssets.CrossPlatformInput.CrossPlatformInputManager.GetAxis ("Horizontal2");
		float inputVertical2 = UnitySampleAssets.CrossPlatformInput.CrossPlatformInputManager.GetAxis ("Vertical2");
				
		// The camera's forward direction has y zeroed before normalizing, giving a unit
		// ground-plane heading; a camera looking straight down yields a zero vector.
		var cameraDir = camera.transform.rotation * new Vector3 (0, 0, 1);
			cameraDir.y = 0;
			cameraDir = cameraDir.normalized;
		// This overwrites the value set in Start on every step.
		baseVec = cameraDir;
		
		GetComponent<Animator> ().SetFloat ("speed", inputVertical);

		if (inputHorizontal != 0) {
			// Premultiplying turns about the world Y axis by inputHorizontal degrees per fixed
			// step, so the turn rate scales with the physics rate.
			transform.rotation = Quaternion.Euler (0, inputHorizontal, 0) * transform.rotation;
		}
		Debug.Log (rigidbody.velocity);
	}
}
