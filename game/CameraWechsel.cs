/*
 * Switches the view between seven cameras by keeping exactly one of them enabled: camera1 at
 * start, then the camera picked by F1 to F5, o or tab. Each branch rewrites all seven flags, so
 * the last matching branch in a frame decides. For example, holding F1 and o together leaves
 * OnrideCamera on.
 */
using UnityEngine;
[System.Serializable]
public class CameraWechsel : MonoBehaviour {
	public Camera camera1;
	public Camera camera2;
	public Camera camera3;
	public Camera camera4;
	public Camera camerafree;
	public Camera camerapult;
	public Camera OnrideCamera;
	
	public void Start () {
	camera1.enabled = true;
	camera2.enabled = false;
	camera3.enabled = false;
	camera4.enabled = false;
	camerafree.enabled = false;
	camerapult.enabled = false;
	OnrideCamera.enabled = false;
	// The cursor is made visible once here, and nothing in this class hides it.
	Screen.showCursor = true;
	}
	
	public void Update () {
		// Held-key checks reapply the same choice every frame the key is down, which changes
		// nothing because each branch sets the full set of flags.
		if (Input.GetKey("f1")) {
			camera1.enabled = true;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camerafree.enabled = false;
			camerapult.enabled = false;
			OnrideCamera.enabled = false;
		}	
		if (Input.GetKey("f2")) {
			camera1.enabled = false;
			camera2.enabled = true;
			camera3.enabled = false;
			camera4.enabled = false;
			camerafree.enabled = false;
			camerapult.enabled = false;
			OnrideCamera.enabled = false;
		}
		// Tab works as a hold-to-view key: pressing it shows camerapult, and releasing it always
		// returns to camera2, whichever view was active before.
		if (Input.GetKeyUp("tab")) {
			camera1.enabled = false;
			camera2.enabled = true;
			camera3.enabled = false;
			camera4.enabled = false;
			camerafree.enabled = false;
			camerapult.enabled = false;
			OnrideCamera.enabled = false;
		}
		if (Input.GetKeyDown("tab")) {
			camera1.enabled = false;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camerafree.enabled = false;
			camerapult.enabled = true;
			OnrideCamera.enabled = false;
	}	
		if (Input.GetKey("f3")) {
			camera1.enabled = false;
			camera2.enabled = false;
			camera3.enabled = true;
			camera4.enabled = false;
			camerafree.enabled = false;
			camerapult.enabled = false;
			OnrideCamera.enabled = false;
		}
		if (Input.GetKey("f4")) {
			camera1.enabled = false;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = true;
			camerafree.enabled = false;
			camerapult.enabled = false;
			OnrideCamera.enabled = false;
		}
		if (Input.GetKey("f5")) {
			camera1.enabled = false;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camerafree.enabled = true;
			camerapult.enabled = false;
			OnrideCamera.enabled = false;
		}
		if (Input.GetKey("o")) {
			camera1.enabled = false;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camerafree.enabled = false;
			camerapult.enabled = false;
			OnrideCamera.enabled = true;
		}
}
}
