/*
 * Key 4 toggles the material between Mat1 and Mat0, and warten keeps the release of the switch-off
 * press from turning it back on.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SpotSelfIllumin : MonoBehaviour {

	public Material Mat0;
	public Material Mat1;
	public bool test;
	
	public void Update() {
		if(Input.GetKeyUp("4") && !test){
			test = true;
			renderer.material = Mat1;
		}
		if (Input.GetKeyDown("4") && test == true) StartCoroutine(warten());
	}
	public IEnumerator warten(){
			renderer.material = Mat0;
			yield return new WaitForSeconds(1);
			while (Input.GetKey("4")) yield return null;
			test = false;
	}
}
