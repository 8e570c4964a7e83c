/*
 * Each frame, t or g chooses between two ride animations, and holding v plays the chosen one only
 * when the static motor and lock flags of other scripts allow it; runtervo_m plays the fallvo_m
 * clip.
 */
using UnityEngine;

public class AutoFahrfiguren : MonoBehaviour {

public static bool figur1 = true;
public static bool figur2;

public AudioClip fallvo_m;

void Update () {


var motor = AnlageAusEin.motor;

var start = transform.position.y;

	var bugelzusperr = Bugelreihe1.bugelzu;

 if (Input.GetKey ("t"))  figur1 = true;     //wenn t-Taste
 if (Input.GetKey ("g"))  figur1 = false;    //wenn g-Taste

 // Requires y exactly 5.03145, v held, bugelzu, motor and BugelNEU.funzfrei all true; figur1 then
 // picks Auto1, else Auto2.
 if (start == 5.03145f && Input.GetKey ("v") && bugelzusperr == true && motor == true && figur1 == true && BugelNEU.funzfrei == true)
    {animation.Play ("Auto1");}
    
 if (start == 5.03145f && Input.GetKey ("v") && bugelzusperr == true && motor == true && figur1 == false && BugelNEU.funzfrei == true)
    {animation.Play ("Auto2");}




}

void runtervo_m () {

audio.clip = fallvo_m;               //Auto Fall M
audio.Play();

}
}
