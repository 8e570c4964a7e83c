/*
 * Blinks the renderer between the an and aus materials, toggled by key 2. A release while off
 * starts lichtwechsel, and the next press runs warten, which stops it, shows aus and clears test
 * only once 2 is released.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LichtBuden : MonoBehaviour {

	public Material aus;
	public Material an;
	public float wartebisaus = 0;
	public float wartebiswiederan = 0;
	public bool test;
	
	public void Update(){
		if(Input.GetKeyUp("2") && !test){
			test = true;
			StartCoroutine("lichtwechsel");
		}
		if (Input.GetKeyDown("2") && test == true) StartCoroutine(warten());
	}
	public IEnumerator warten(){
		StopCoroutine("lichtwechsel");
		renderer.material = aus;
		yield return new WaitForSeconds(1);
		while (Input.GetKey("2")) yield return null;
		test = false;
	}
	
	public IEnumerator lichtwechsel () {
		while (test == true)
		{
			renderer.material = an;
			yield return new WaitForSeconds(wartebisaus);
			renderer.material = aus;
			yield return new WaitForSeconds(wartebiswiederan);
		}
	}
}
