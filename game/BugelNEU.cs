/*
 * Opens or closes the lap bars of all eight rows with the b key by playing one clip on each of the
 * 32 bar objects. The static bugelzu says whether the bars count as closed: a release plays the
 * opening clips when it is true and the closing clips when it is false, and a coroutine flips it
 * two seconds later. Input is accepted only while Basis.bugelfrei is true and funzfrei is true.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]

public class BugelNEU : MonoBehaviour {

public GameObject B11;
public GameObject B12;
public GameObject B13;
public GameObject B14;

public GameObject B21;
public GameObject B22;
public GameObject B23;
public GameObject B24;

public GameObject B31;
public GameObject B32;
public GameObject B33;
public GameObject B34;

public GameObject B41;
public GameObject B42;
public GameObject B43;
public GameObject B44;

public GameObject B51;
public GameObject B52;
public GameObject B53;
public GameObject B54;

public GameObject B61;
public GameObject B62;
public GameObject B63;
public GameObject B64;

public GameObject B71;
public GameObject B72;
public GameObject B73;
public GameObject B74;

public GameObject B81;
public GameObject B82;
public GameObject B83;
public GameObject B84;

/// <summary>
/// This flag is shared by every instance; the control lamps read Bugelreihe1.bugelzu, not this
/// flag.
/// </summary>
[System.NonSerialized] public static bool bugelzu = true;
[System.NonSerialized] public static bool aussteigen = true;
/// <summary>
/// It is recomputed at the end of every Update from the Animation on this GameObject, not from the
/// bar objects.
/// </summary>
[System.NonSerialized] public static bool funzfrei = true;


public void Update () {
	

	// Only one of the two b branches can run per release, because bugelzu stays unchanged for two
	// seconds and the second test in the same frame sees the same value.
	if (Input.GetKeyUp("b") && Basis.bugelfrei == true && funzfrei == true && bugelzu == true) {
		
		
		//Bugelreihe1
		B11.animation.Play("bugel1auf 1");
		B12.animation.Play("bugel1auf 2");
		B13.animation.Play("bugel1auf 3");
		B14.animation.Play("bugel1auf 4");
		
		//Bugelreihe2
		B21.animation.Play("bugel2auf 1");
		B22.animation.Play("bugel2auf 2");
		B23.animation.Play("bugel2auf 3");
		B24.animation.Play("bugel2auf 4");
		
		//Bugelreihe3
		B31.animation.Play("bugel3auf 1");
		B32.animation.Play("bugel3auf 2");
		B33.animation.Play("bugel3auf 3");
		B34.animation.Play("bugel3auf 4");
		
		//Bugelreihe4
		B41.animation.Play("bugel4auf 1");
		B42.animation.Play("bugel4auf 2");
		B43.animation.Play("bugel4auf 3");
		B44.animation.Play("bugel4auf 4");	

		//Bugelreihe5
		B51.animation.Play("bugel5auf 1");
		B52.animation.Play("bugel5auf 2");
		B53.animation.Play("bugel5auf 3");
		B54.animation.Play("bugel5auf 4");

		//Bugelreihe6
		B61.animation.Play("bugel6auf 1");
		B62.animation.Play("bugel6auf 2");
		B63.animation.Play("bugel6auf 3");
		B64.animation.Play("bugel6auf 4");

		//Bugelreihe7
		B71.animation.Play("bugel7auf 1");
		B72.animation.Play("bugel7auf 2");
		B73.animation.Play("bugel7auf 3");
		B74.animation.Play("bugel7auf 4");

		//Bugelreihe8
		B81.animation.Play("bugel8auf 1");
		B82.animation.Play("bugel8auf 2");
		B83.animation.Play("bugel8auf 3");
		B84.animation.Play("bugel8auf 4");
		
		StartCoroutine(prozessauf());
		}
	
	// A release during the two-second wait still finds bugelzu unchanged, so it replays the same
	// branch if funzfrei allows it.
	if (Input.GetKeyUp("b") && Basis.bugelfrei == true && funzfrei == true && bugelzu == false) {
		
		
		B11.animation.Play("bugel1zu");
		B12.animation.Play("bugel1zu");
		B13.animation.Play("bugel1zu");
		B14.animation.Play("bugel1zu");	
		
		B21.animation.Play("bugel2zu");
		B22.animation.Play("bugel2zu");
		B23.animation.Play("bugel2zu");
		B24.animation.Play("bugel2zu");	
		
		B31.animation.Play("bugel3zu");
		B32.animation.Play("bugel3zu");
		B33.animation.Play("bugel3zu");
		B34.animation.Play("bugel3zu");
		
		B41.animation.Play("bugel4zu");
		B42.animation.Play("bugel4zu");
		B43.animation.Play("bugel4zu");
		B44.animation.Play("bugel4zu");	
		
		B51.animation.Play("bugel5zu");
		B52.animation.Play("bugel5zu");
		B53.animation.Play("bugel5zu");
		B54.animation.Play("bugel5zu");	
		
		B61.animation.Play("bugel6zu");
		B62.animation.Play("bugel6zu");
		B63.animation.Play("bugel6zu");
		B64.animation.Play("bugel6zu");	
		
		B71.animation.Play("bugel7zu");
		B72.animation.Play("bugel7zu");
		B73.animation.Play("bugel7zu");
		B74.animation.Play("bugel7zu");	

		B81.animation.Play("bugel8zu");
		B82.animation.Play("bugel8zu");
		B83.animation.Play("bugel8zu");
		B84.animation.Play("bugel8zu");									
		
		StartCoroutine(prozesszu());
	}
		
	// This class sets aussteigen to true whenever the bars count as closed and never clears it.
	if (bugelzu == true) aussteigen = true;
	
	if (!animation.isPlaying) funzfrei = true;
	if (animation.isPlaying) funzfrei = false;
	// Logs funzfrei every frame.
	print (funzfrei);
	
}

/// <summary>
/// Two seconds after opening starts, the bars count as open, so the next release of b closes them.
/// </summary>
public IEnumerator prozessauf () {
		yield return new WaitForSeconds (2);
		bugelzu = false;
	}

public IEnumerator prozesszu () {
		yield return new WaitForSeconds (2);
		bugelzu = true;
	}

}
