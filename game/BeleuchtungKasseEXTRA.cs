/*
 * Toggles the ticket booth lighting with the 5 key. One press turns this object's Light on and
 * snaps five switch objects to their on angles. The next press snaps them back and turns the light
 * off. The flag test records the state: it is set when the booth goes on at key release, and the
 * warten coroutine clears it one second after the off-state begins, or once 5 is up if it is held longer.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class BeleuchtungKasseEXTRA : MonoBehaviour {

	public GameObject schalter6;
	public GameObject schalter7;
	public GameObject schalter8;
	public GameObject schalter9;
	public GameObject schalter10;
	/// <summary>
	/// False means the booth is off and the next release of 5 switches it on. Because the field is
	/// public, a value of true set in the inspector makes the first press act as a switch-off.
	/// </summary>
	public bool test = false;
	
	public void Start () {
		// The booth starts dark whatever angles the switches have in the scene.
		light.enabled = false;
	}

	public void Update () {
	
		// This runs on release, so on the press that switches off, the key-down branch below has
		// already run. test is still true at that release because warten clears it only a second
		// after the press and once 5 is up, which keeps this branch from firing again.
		if (Input.GetKeyUp ("5") && !test){
			// Each switch is rotated one axis per assignment, and each later assignment reads back
			// the axes written before it. schalter6 therefore ends at (-17.89722, 75.57448,
			// 4.519812), which Unity reports with x of about 342.1.
			schalter6.transform.eulerAngles = new Vector3(-17.89722f, schalter6.transform.eulerAngles.y, schalter6.transform.eulerAngles.z);
			schalter6.transform.eulerAngles = new Vector3(schalter6.transform.eulerAngles.x, 75.57448f, schalter6.transform.eulerAngles.z);
			schalter6.transform.eulerAngles = new Vector3(schalter6.transform.eulerAngles.x, schalter6.transform.eulerAngles.y, 4.519812f);
			
			schalter7.transform.eulerAngles = new Vector3(-17.95148f, schalter7.transform.eulerAngles.y, schalter7.transform.eulerAngles.z);
			schalter7.transform.eulerAngles = new Vector3(schalter7.transform.eulerAngles.x, 76.31569f, schalter7.transform.eulerAngles.z);
			schalter7.transform.eulerAngles = new Vector3(schalter7.transform.eulerAngles.x, schalter7.transform.eulerAngles.y, 4.291693f);
			
			schalter8.transform.eulerAngles = new Vector3(-17.57721f, schalter8.transform.eulerAngles.y, schalter8.transform.eulerAngles.z);
			schalter8.transform.eulerAngles = new Vector3(schalter8.transform.eulerAngles.x, 71.80661f, schalter8.transform.eulerAngles.z);
			schalter8.transform.eulerAngles = new Vector3(schalter8.transform.eulerAngles.x, schalter8.transform.eulerAngles.y, 5.668081f);

			schalter9.transform.eulerAngles = new Vector3(-17.63202f, schalter9.transform.eulerAngles.y, schalter9.transform.eulerAngles.z);
			schalter9.transform.eulerAngles = new Vector3(schalter9.transform.eulerAngles.x, 72.39592f, schalter9.transform.eulerAngles.z);
			schalter9.transform.eulerAngles = new Vector3(schalter9.transform.eulerAngles.x, schalter9.transform.eulerAngles.y, 5.489843f);
			
			schalter10.transform.eulerAngles = new Vector3(-17.62494f, schalter10.transform.eulerAngles.y, schalter10.transform.eulerAngles.z);
			schalter10.transform.eulerAngles = new Vector3(schalter10.transform.eulerAngles.x, 72.31819f, schalter10.transform.eulerAngles.z);
			schalter10.transform.eulerAngles = new Vector3(schalter10.transform.eulerAngles.x, schalter10.transform.eulerAngles.y, 5.513388f);
	
			light.enabled = true;
			test = true;
		}


		
		
		// This branch uses key-down while the branch above uses key-up, so switching off happens
		// on the press and switching on happens on the release.
		if (Input.GetKeyDown ("5") && test == true) {
			// The light goes off in this same frame, but test is cleared only one second later, once 5 is up.
			StartCoroutine(warten());
		
			// All five switches return to the same rest rotation of (0, 0, 18.441).
			schalter6.transform.eulerAngles = new Vector3(0, schalter6.transform.eulerAngles.y, schalter6.transform.eulerAngles.z);
			schalter6.transform.eulerAngles = new Vector3(schalter6.transform.eulerAngles.x, 0, schalter6.transform.eulerAngles.z);
			schalter6.transform.eulerAngles = new Vector3(schalter6.transform.eulerAngles.x, schalter6.transform.eulerAngles.y, 18.441f);
			
			schalter7.transform.eulerAngles = new Vector3(0, schalter7.transform.eulerAngles.y, schalter7.transform.eulerAngles.z);
			schalter7.transform.eulerAngles = new Vector3(schalter7.transform.eulerAngles.x, 0, schalter7.transform.eulerAngles.z);
			schalter7.transform.eulerAngles = new Vector3(schalter7.transform.eulerAngles.x, schalter7.transform.eulerAngles.y, 18.441f);
			
			schalter8.transform.eulerAngles = new Vector3(0, schalter8.transform.eulerAngles.y, schalter8.transform.eulerAngles.z);
			schalter8.transform.eulerAngles = new Vector3(schalter8.transform.eulerAngles.x, 0, schalter8.transform.eulerAngles.z);
			schalter8.transform.eulerAngles = new Vector3(schalter8.transform.eulerAngles.x, schalter8.transform.eulerAngles.y, 18.441f);
			
			schalter9.transform.eulerAngles = new Vector3(0, schalter9.transform.eulerAngles.y, schalter9.transform.eulerAngles.z);
			schalter9.transform.eulerAngles = new Vector3(schalter9.transform.eulerAngles.x, 0, schalter9.transform.eulerAngles.z);
			schalter9.transform.eulerAngles = new Vector3(schalter9.transform.eulerAngles.x, schalter9.transform.eulerAngles.y, 18.441f);
			
			schalter10.transform.eulerAngles = new Vector3(0, schalter10.transform.eulerAngles.y, schalter10.transform.eulerAngles.z);
			schalter10.transform.eulerAngles = new Vector3(schalter10.transform.eulerAngles.x, 0, schalter10.transform.eulerAngles.z);
			schalter10.transform.eulerAngles = new Vector3(schalter10.transform.eulerAngles.x, schalter10.transform.eulerAngles.y, 18.441f);
		}
	}	
	
	public IEnumerator warten(){
		light.enabled = false;
		yield return new WaitForSeconds(1);
		while (Input.GetKey("5")) yield return null;
		test = false;
	}
}
