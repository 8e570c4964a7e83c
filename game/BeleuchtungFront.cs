using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BeleuchtungFront : MonoBehaviour {
    public Material aus;
	public Material an;
	public bool test;
	
	void Update () 
	{
		bool gedrückt = true;
		
		if (Input.GetKeyUp ("5") && test == false) 
		{
			test = gedrückt;
			renderer.material = an;
		
		}
			
		if (Input.GetKeyDown ("5") && test == gedrückt) {
			StartCoroutine(warten());
		
				} 
				
		

	}
	
	public IEnumerator warten()
	{
		renderer.material = aus;
		yield return new WaitForSeconds(1);
		while (Input.GetKey("5")) yield return null;
		test = false;
				
	}

}
