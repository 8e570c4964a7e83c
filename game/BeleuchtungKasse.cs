/*
 * Toggles this object's light on the 5 key; Start switches it off and test holds the on state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BeleuchtungKasse : MonoBehaviour {

	public bool test;

	// Use this for initialization
	void Start () {
	
		light.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {

		
		if (Input.GetKeyUp ("5") && test == false) 
		{
			light.enabled = true;
			test = true;
		}
		
		if (Input.GetKeyDown ("5") && test == true) {
			StartCoroutine(warten());
		}
	}

	public IEnumerator warten()
	{
		light.enabled = false;
		// While test is still true, the release of the press that turned the light off does
		// nothing; test clears only after one second and once 5 is up.
		yield return new WaitForSeconds(1);
		while (Input.GetKey("5")) yield return null;
		test = false;
		
	}
}
