/*
 * On release of b while Basis.bugelfrei is true, plays this row's opening or closing clip.
 * bugelzu, which the lamps read, changes only through bugelistzu and bugelistauf.
 */
using UnityEngine;
[System.Serializable]

public class Bugelreihe1 : MonoBehaviour {

[System.NonSerialized] public static bool bugelzu = true;
[System.NonSerialized] public static bool aussteigen = true;

public void Update () {
	
	var bugelfrei = Basis.bugelfrei;

	if (Input.GetKeyUp("b") && bugelfrei == true && bugelzu == true) {
		
		animation.Play("bugel1auf");
		}
	
	if (Input.GetKeyUp("b") && bugelfrei == true && bugelzu == false) {
		
		animation.Play("bugel1zu");
	}
		
	if (bugelzu == true) aussteigen = true;
}


public void bugelistzu () {		

bugelzu = true;
	}


public void bugelistauf () {		
	
bugelzu = false;
	}

}
