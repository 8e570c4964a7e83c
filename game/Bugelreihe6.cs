/*
 * Every frame that b is held and Basis.bugelfrei is true, plays row 6's opening clip when bugelzu
 * is true, or else its closing clip. bugelistzu and bugelistauf set bugelzu.
 */
using UnityEngine;
[System.Serializable]

public class Bugelreihe6 : MonoBehaviour {

[System.NonSerialized] public static bool bugelzu = true;

public void Update () {
	
	var bugelfrei = Basis.bugelfrei;

	if (Input.GetKey("b") && bugelfrei == true && bugelzu == true) {
		
		animation.Play("bugel6auf");
			
		}
	
	if (Input.GetKey("b") && bugelfrei == true && bugelzu == false) {
		
		animation.Play("bugel6zu");
	}
		
}

public void bugelistzu () {		

	bugelzu = true;
}

public void bugelistauf () {		
	
	bugelzu = false;
}
}
