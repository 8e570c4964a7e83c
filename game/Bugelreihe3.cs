/*
 * Every frame that b is held and Basis.bugelfrei is true, plays row 3's four opening clips when
 * bugelzu is true, or else its closing clip. bugelistzu and bugelistauf set bugelzu.
 */
using UnityEngine;
[System.Serializable]

public class Bugelreihe3 : MonoBehaviour {

[System.NonSerialized] public static bool bugelzu = true;

public void Update () {
	
	var bugelfrei = Basis.bugelfrei;

	if (Input.GetKey("b") && bugelfrei == true && bugelzu == true) {
		
		animation.Blend("bugel3auf 1");
		animation.Blend("bugel3auf 2");
		animation.Blend("bugel3auf 3");
		animation.Blend("bugel3auf 4");
			
		}
	
	if (Input.GetKey("b") && bugelfrei == true && bugelzu == false) {
		
		animation.Play("bugel3zu");
	}
		
}

public void bugelistzu () {		

	bugelzu = true;
}

public void bugelistauf () {		
	
	bugelzu = false;
}
}
