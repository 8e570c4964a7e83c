/*
 * Toggles this renderer between the an and aus materials on the 5 key, with test holding the on
 * state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BeleuchtungFront : MonoBehaviour {
    public Material aus;
	public Material an;
	public bool test;
	
	void Update () 
	{
		
		if (Input.GetKeyUp ("5") && test == false) 
		{
			test = true;
			renderer.material = an;
		
		}
			
		if (Input.GetKeyDown ("5") && test == true) {
			StartCoroutine(warten());
		
				} 
				
		

	}
	
	public IEnumerator warten()
	{
		renderer.material = aus;
		// test stays true until a second has passed and 5 is up, so the key-up of the press that
		// turned it off is ignored instead of turning it on again.
		yield return new WaitForSeconds(1);
		while (Input.GetKey("5")) yield return null;
		test = false;
				
	}

}
