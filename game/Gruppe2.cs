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
bool ja = true;
var start = gondel.transform.position.y;
//==============================Abfahrt----------------------------------------------------------------

 if (Hochfahrten.schnell == ja && start == 5.692112f && AnlageAusEin.motor == ja )  {
           renderer.material = gedruckt;
           gondel.animation.Play ("vbhoch_schnell_mitte");      //Animation V Bodenhöhe
           zeiger.animation.Play ("fvbhoch_schnell_mitte");     //Animation F
           StartCoroutine("waiting5");
      }
   
 if (Hochfahrten.schnell == false && start == 5.692112f && AnlageAusEin.motor == ja)  {
           renderer.material = gedruckt;
           gondel.animation.Play ("vbhoch_langsam_mitte");       //Animation V für UM Fahrzeit
           zeiger.animation.Play ("fvbhoch_langsam_mitte");      //Animation F für UM Fahrzeit
           StartCoroutine("waiting12"); 
       }
       
    
         
//==============================================================!!Aufwaertsfahrt!!       
       
 if (Hochfahrten.schnell == ja && start == 13.15754f && AnlageAusEin.motor == ja)  {
           renderer.material = gedruckt;
           gondel.animation.Play ("vuhoch_schnell_mitte");      //Animation V Oberenhalle
           zeiger.animation.Play ("fvuhoch_schnell_mitte");     //Animation F
           StartCoroutine("waiting5k");
      }
   
 if (Hochfahrten.schnell == false && start == 13.15754f && AnlageAusEin.motor == ja)  {
           renderer.material = gedruckt;
           gondel.animation.Play ("vuhoch_langsam_mitte");       //Animation V
           zeiger.animation.Play ("fvuhoch_langsam_mitte");      //Animation F
           StartCoroutine("waiting10"); 
       }
}

//=============================================ende fuss

//==========================Fusschalter hoehe
void Update () {
    
    bool ja = true;
   
   if (Input.GetKey ("s") && gondel.animation["vbhoch_schnell_mitte"].enabled == ja )   {
         renderer.material = gedruckt;
         StartCoroutine("waiting5");
        }

    if (Input.GetKey ("s") && gondel.animation["vbhoch_langsam_mitte"].enabled == ja )   {
         renderer.material = gedruckt;
         StartCoroutine("waiting12");
        }
        
    if (Input.GetKey ("s") && gondel.animation["vuhoch_schnell_mitte"].enabled == ja )   {
         renderer.material = gedruckt;
         StartCoroutine("waiting5k");
        }

    if (Input.GetKey ("s") && gondel.animation["vuhoch_langsam_mitte"].enabled == ja )   {
         renderer.material = gedruckt;
         StartCoroutine("waiting10");
        }

         }
         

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
