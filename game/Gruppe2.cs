/*
 * Acts as a push button for the gondola's middle runs from two start heights: at y 5.692112 it
 * plays the vbhoch clips, at y 13.15754 the vuhoch clips, each fast or slow by Hochfahrten.schnell
 * and only while AnlageAusEin.motor is true. The button shows gedruckt while a run goes, and a
 * coroutine restores normal after that run's delay.
 */
using System.Collections;
using UnityEngine;

public class Gruppe2 : MonoBehaviour {
             
public Material normal;
public Material gedruckt;

public GameObject gondel;
public GameObject zeiger;

//================================Start

 void Start () {

 renderer.material = normal;
 
  }

//================================OnMouseDown

void OnMouseDown () {
// Compared exactly against the two start heights, so at most one of the four branches matches a
// click, and a y between them starts nothing.
var start = gondel.transform.position.y;
//==============================Abfahrt----------------------------------------------------------------

 if (Hochfahrten.schnell == true && start == 5.692112f && AnlageAusEin.motor == true )  {
           renderer.material = gedruckt;
           gondel.animation.Play ("vbhoch_schnell_mitte");      //Animation V Bodenhöhe
           zeiger.animation.Play ("fvbhoch_schnell_mitte");     //Animation F
           StartCoroutine("waiting5");
      }
   
 if (Hochfahrten.schnell == false && start == 5.692112f && AnlageAusEin.motor == true)  {
           renderer.material = gedruckt;
           gondel.animation.Play ("vbhoch_langsam_mitte");       //Animation V für UM Fahrzeit
           zeiger.animation.Play ("fvbhoch_langsam_mitte");      //Animation F für UM Fahrzeit
           StartCoroutine("waiting12"); 
       }
       
    
         
//==============================================================!!Aufwaertsfahrt!!       
       
 if (Hochfahrten.schnell == true && start == 13.15754f && AnlageAusEin.motor == true)  {
           renderer.material = gedruckt;
           gondel.animation.Play ("vuhoch_schnell_mitte");      //Animation V Oberenhalle
           zeiger.animation.Play ("fvuhoch_schnell_mitte");     //Animation F
           StartCoroutine("waiting5k");
      }
   
 if (Hochfahrten.schnell == false && start == 13.15754f && AnlageAusEin.motor == true)  {
           renderer.material = gedruckt;
           gondel.animation.Play ("vuhoch_langsam_mitte");       //Animation V
           zeiger.animation.Play ("fvuhoch_langsam_mitte");      //Animation F
           StartCoroutine("waiting10"); 
       }
}

//=============================================ende fuss

//==========================Fusschalter hoehe
void Update () {
    
   
   // While s is held and the named clip is enabled, each frame relights the button and starts
   // another timer, so normal returns for good only after the last one ends.
   if (Input.GetKey ("s") && gondel.animation["vbhoch_schnell_mitte"].enabled == true )   {
         renderer.material = gedruckt;
         StartCoroutine("waiting5");
        }

    if (Input.GetKey ("s") && gondel.animation["vbhoch_langsam_mitte"].enabled == true )   {
         renderer.material = gedruckt;
         StartCoroutine("waiting12");
        }
        
    if (Input.GetKey ("s") && gondel.animation["vuhoch_schnell_mitte"].enabled == true )   {
         renderer.material = gedruckt;
         StartCoroutine("waiting5k");
        }

    if (Input.GetKey ("s") && gondel.animation["vuhoch_langsam_mitte"].enabled == true )   {
         renderer.material = gedruckt;
         StartCoroutine("waiting10");
        }

         }
         

/// <summary>
/// Delays per clip: 5.45 s for fast from the lower height, 12 s for slow from it, 5 s for fast from
/// the upper height and 10 s for slow from it.
/// </summary>
IEnumerator waiting12 () {

yield return new WaitForSeconds (12);

renderer.material = normal;

}

IEnumerator waiting5 () {

yield return new WaitForSeconds (5.45f);

renderer.material = normal;

}

IEnumerator waiting5k () {

yield return new WaitForSeconds (5);

renderer.material = normal;

}

IEnumerator waiting10 () {

yield return new WaitForSeconds (10);

renderer.material = normal;

}

}
