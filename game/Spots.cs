/*
 * Key 4 toggles the Light, which is off at start. After a switch-off press, test stays true until
 * 4 is released, so that release is ignored.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Spots : MonoBehaviour {
	
	public bool test;
	
	public void Start() {
		light.enabled = false;
	}
	
	public void Update(){
		if(Input.GetKeyUp("4") && !test){
			light.enabled = true;
			test = true;
		}
		if (Input.GetKeyDown("4") && test == true) StartCoroutine(warten());
	}
	public IEnumerator warten(){
		light.enabled = false;
		yield return new WaitForSeconds(1);
		while (Input.GetKey("4")) yield return null;
		test = false;
	}
	
}
