using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BeleuchtungBudenStandlicht : MonoBehaviour {
    public Material aus;
	public Material an;
	public bool test;
	
	void Update () 
	{
		bool gedrückt = true;
		

		if (Input.GetKeyUp ("2") && test == false) 
		{
			test = gedrückt;
			renderer.material = an;
		
		}

		if (Input.GetKeyDown ("2") && test == gedrückt) {
			StartCoroutine(warten());
		
				} 
				
		

	}

	
	public IEnumerator warten()
	{
		renderer.material = aus;
		yield return new WaitForSeconds(1);
		while (Input.GetKey("2")) yield return null;
		test = false;
				
	}

}
