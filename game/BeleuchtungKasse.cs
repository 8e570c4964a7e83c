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

		bool gedrückt = true;
		
		if (Input.GetKeyUp ("5") && test == false) 
		{
			light.enabled = gedrückt;
			test = gedrückt;
		}
		
		if (Input.GetKeyDown ("5") && test == gedrückt) {
			StartCoroutine(warten());
		}
	}

	public IEnumerator warten()
	{
		light.enabled = false;
		yield return new WaitForSeconds(1);
		while (Input.GetKey("5")) yield return null;
		test = false;
		
	}
}
