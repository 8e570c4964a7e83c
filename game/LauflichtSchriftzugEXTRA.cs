/*
 * Toggles a blinking material and two switch models with key 2. Releasing 2 while off tilts both
 * switches to their on pose and starts lichtwechsel, and the next press of 2 stops it, sets aus
 * and returns the switches to rest. warten clears test only after the key is released, so that
 * release cannot switch it back on.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LauflichtSchriftzugEXTRA : MonoBehaviour {

	public Material aus;
	public Material an;
	public float wartestart = 0; 
	public float wert1 = 0;
	public float wert2 = 0;
	public bool test;
	public GameObject schalter4;
	public GameObject schalter5;
	
	public void Update(){
		Vector3 winkel;
		if(Input.GetKeyUp("2") && !test){
			winkel = schalter4.transform.eulerAngles;
			winkel.x = -17.39508f;
			schalter4.transform.eulerAngles = winkel;
			winkel = schalter4.transform.eulerAngles;
			winkel.y = 69.97296f;
			schalter4.transform.eulerAngles = winkel;
			winkel = schalter4.transform.eulerAngles;
			winkel.z = 6.219091f;
			schalter4.transform.eulerAngles = winkel;
			winkel = schalter5.transform.eulerAngles;
			winkel.x = -17.44916f;
			schalter5.transform.eulerAngles = winkel;
			winkel = schalter5.transform.eulerAngles;
			winkel.y = 70.49983f;
			schalter5.transform.eulerAngles = winkel;
			winkel = schalter5.transform.eulerAngles;
			winkel.z = 6.061346f;
			schalter5.transform.eulerAngles = winkel;
			test = true;
			// Started by name so that StopCoroutine in warten can end it, since a coroutine
			// started from an IEnumerator could not be stopped by name.
			StartCoroutine("lichtwechsel");
			
		}
		if (Input.GetKeyDown("2") && test == true) {
			StartCoroutine(warten());
			winkel = schalter4.transform.eulerAngles;
			winkel.x = 0;
			schalter4.transform.eulerAngles = winkel;
			winkel = schalter4.transform.eulerAngles;
			winkel.y = 0;
			schalter4.transform.eulerAngles = winkel;
			winkel = schalter4.transform.eulerAngles;
			winkel.z = 18.441f;
			schalter4.transform.eulerAngles = winkel;
			winkel = schalter5.transform.eulerAngles;
			winkel.x = 0;
			schalter5.transform.eulerAngles = winkel;
			winkel = schalter5.transform.eulerAngles;
			winkel.y = 0;
			schalter5.transform.eulerAngles = winkel;
			winkel = schalter5.transform.eulerAngles;
			winkel.z = 18.441f;
			schalter5.transform.eulerAngles = winkel;
		}
	}
	public IEnumerator warten(){
		StopCoroutine("lichtwechsel");
		renderer.material = aus;
		yield return new WaitForSeconds(1);
		while (Input.GetKey("2")) yield return null;
		test = false;
	}
	
	public IEnumerator lichtwechsel () {
		// Example: wartestart 0.5, wert1 0.2 and wert2 0.3 give a first flash after 0.5 s, then
		// 0.2 s lit in every 0.5 s.
		yield return new WaitForSeconds(wartestart);
		while (test == true)
		{ 
			renderer.material = an;
			yield return new WaitForSeconds(wert1);
			renderer.material = aus;
			yield return new WaitForSeconds(wert2);
		}
	}
	
}
