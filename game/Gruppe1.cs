/*
 * Acts as a push button that starts the gondola's run from the lower position. A click lights it
 * with gedruckt and plays matching clips on gondel and zeiger, fast or slow by
 * Hochfahrten.schnell, and a coroutine restores normal after 3 or 6 seconds.
 */
using System.Collections;
using UnityEngine;

public class Gruppe1 : MonoBehaviour {
             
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

 
  // The run starts only when the gondola's y equals 5.692112 exactly and AnlageAusEin.motor is
  // true; otherwise the click changes nothing.
  var start = gondel.transform.position.y;
//==============================Abfahrt----------------------------------------------------------------

 if (Hochfahrten.schnell == true && start == 5.692112f && AnlageAusEin.motor == true)  {
           renderer.material = gedruckt;
           gondel.animation.Play ("vbhoch_schnell_unten");        //Animation für V Boden unter Halle
           zeiger.animation.Play ("fvbhoch_schnell_unten");       //Animation für Fahrzeiger V Boden unter Halle
           StartCoroutine("waiting3");
      }
   
 if (Hochfahrten.schnell == false && start == 5.692112f && AnlageAusEin.motor == true)  {
           renderer.material = gedruckt;
           gondel.animation.Play ("vbhoch_langsam_unten");         //Animation für V   
           zeiger.animation.Play ("fvbhoch_langsam_unten");        
           StartCoroutine("waiting6");
       }
 //==========================================

}
//=============================================ende fuss

//==========================Fusschalter runter
void Update () {
   
   
   // Holding x while a matching clip is enabled relights the button and starts another timer each
   // frame, so it returns to normal for good only 3 or 6 seconds after the last such frame.
   if (Input.GetKey ("x") && gondel.animation["vbhoch_schnell_unten"].enabled == true )   {
         renderer.material = gedruckt;
         StartCoroutine("waiting3");
        }

    if (Input.GetKey ("x") && gondel.animation["vbhoch_langsam_unten"].enabled == true )   {
         renderer.material = gedruckt;
         StartCoroutine("waiting6");
        }
         }
         
         
         
IEnumerator waiting3 () {

yield return new WaitForSeconds (3);

renderer.material = normal;

}

IEnumerator waiting6 () {

yield return new WaitForSeconds (6);

renderer.material = normal;

}



  }  
