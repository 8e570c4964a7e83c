using UnityEngine;

public class AnlageAusEin : MonoBehaviour {

public static bool motor = true;

public GameObject other;             //Zeiger

void Update () {

 if (Input.GetKeyUp ("m"))  motor = false;        //Motorstop
 if (Input.GetKeyUp ("n"))  motor = true;         //Motorstart

 if (Input.GetKeyUp ("m"))  other.animation.Play ("schlusselaus");     //zeiger tastaturbetätigung off
 if (Input.GetKeyUp ("n"))  other.animation.Play ("schlusselan");      //zeiger tastaturbetätigung an

}

void OnMouseOver () {
 if (Input.GetMouseButton (0))  {
   other.animation.Play ("schlusselan");   
   motor = true;}          //zeiger mausbetätigung an
    
 if (Input.GetMouseButton (1))  {
   other.animation.Play ("schlusselaus"); 
   motor = false;}          //zeiger mausbetätigung off

}
}
