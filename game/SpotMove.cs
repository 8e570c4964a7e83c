/*
 * Key 4 toggles aiming: a release while off makes the object turn toward target every frame, and
 * the next press stops it, leaving the last orientation. warten clears test only once 4 is
 * released.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SpotMove : MonoBehaviour {
	
	public Transform target;
	public bool spot = false;
	public bool test;
	
	public void Update(){
		if(Input.GetKeyUp("4") && !test){spot = true;
										 test = true;
										}
		if (Input.GetKeyDown("4") && test == true) StartCoroutine(warten());
		
		if (spot == true) transform.LookAt(target);
	}
	
	public IEnumerator warten(){
		spot = false;
		yield return new WaitForSeconds(1);
		while (Input.GetKey("4")) yield return null;
		test = false;
	}
	
}
