/*
 * Toggles this object's material with key 2: a release while test is false shows an, and a press
 * while test is true runs warten, which shows aus.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BeleuchtungBudenStandlicht : MonoBehaviour {
    public Material aus;
	public Material an;
	public bool test;
	
	void Update () 
	{
		

		if (Input.GetKeyUp ("2") && test == false) 
		{
			test = true;
			renderer.material = an;
		
		}

		if (Input.GetKeyDown ("2") && test == true) {
			StartCoroutine(warten());
		
				} 
				
		

	}

	
	public IEnumerator warten()
	{
		renderer.material = aus;
		yield return new WaitForSeconds(1);
		while (Input.GetKey("2")) yield return null;
		// Cleared only after one second and after 2 is let go, so the release that ends this press
		// cannot switch an back on.
		test = false;
				
	}

}
