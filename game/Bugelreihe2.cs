/*
 * Every frame that b is held and Basis.bugelfrei is true, plays row 2's four opening clips when
 * bugelzu is true, or else its closing clip. bugelistzu and bugelistauf set bugelzu.
 */
using UnityEngine;
[System.Serializable]

public class Bugelreihe2 : MonoBehaviour {

[System.NonSerialized] public static bool bugelzu = true;

public void Update () {
	
	var bugelfrei = Basis.bugelfrei;

	if (Input.GetKey("b") && bugelfrei == true && bugelzu == true) {
		
		animation.Blend("bugel2auf 1");
		animation.Blend("bugel2auf 2");
		animation.Blend("bugel2auf 3");
		animation.Blend("bugel2auf 4");
			
		}
	
	if (Input.GetKey("b") && bugelfrei == true && bugelzu == false) {
		
		animation.Play("bugel2zu");
	}
		
}

public void bugelistzu () {		

	bugelzu = true;
}

public void bugelistauf () {		
	
	bugelzu = false;
}
}
