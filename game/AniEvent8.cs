using System.Collections;
using UnityEngine;

public class AniEvent8 : MonoBehaviour {

//============================================Menschen  laufen start

     public GameObject mensch;                    //bei Trigger wird Mensch sichtbar
     public GameObject sitmensch;                //Menschen sitzen in der Gondel
     public GameObject max;
     public bool aniende;
     public GameObject gondel; 
     bool stehen;               //wartet an der Kasse (kassestehen)

     void Start(){
   
     sitmensch.SetActiveRecursively(false);            //Menschen in der Gondel  
     sitmensch.active = false;

 //=========================================Menschen-Animation start

     animation.Play("Move8");                          //in BH-Streckenabschnitt brem3
   
     
     max.animation["walk"].wrapMode = WrapMode.Loop;   //laufen in der Endlosschleife
     max.animation["walk"].speed = 0.8f;                //Geschwindigkeit der Walk Animation
     max.animation.Play("walk"); 
     }

void Update () {

	var bugelzusperr = Bugelreihe1.bugelzu;
  if( bugelzusperr == false && stehen == false){
  
  max.animation.Stop("idle");
  animation["Move8"].speed = 1;  
  max.animation["walk"].speed = 0.8f; 
  max.animation.Play("walk");
  } 
} 

  
  //========================= Aussteigen

void OnTriggerExit () {

Bugelreihe1.aussteigen = false;         //Trigger für Aussteig-Sequenz setzen.

} 

 
 //================================StopEvent kontakt

void ende(){
         
  aniende = true;

  mensch.SetActiveRecursively(false);   //Mensch unsichtbar machen   
  sitmensch.SetActiveRecursively(true); //am Ende der Kurve sitzender Mensch erscheint als unsichtbares Obj innerhalb der Gondel
  sitmensch.active = true; 
  
  sitmensch.transform.parent = gondel.transform;    
}
  
  //================================StopEvent loge

void loge(){
       
	 var bugelzusperr = Bugelreihe1.bugelzu;
     
     if( bugelzusperr == true){
     
     animation["Move8"].speed = 0;
  
     max.animation["walk"].speed = 0;
     max.animation.Play("idle");
     
     
    }
    
}
    
//================================Schleife Anfang kontakt
    
 void nochmal(){

     animation.Play("Move8");  
     max.animation["walk"].wrapMode = WrapMode.Loop;   //laufen in der Endlosschleife
     max.animation["walk"].speed = 0.8f;                //Geschwindigkeit der Walk Animation
     max.animation.Play("walk"); 
  
  }


   //================================4000N Sensor wenn Kasse überflutet wird.

 IEnumerator kassestehen(){ 

   stehen = true;
   max.animation["walk"].speed = 0;
   max.animation.Play("idle"); 
   yield return new WaitForSeconds(3);
   stehen = false;
   
   max.animation.Stop("idle");
  
   max.animation["walk"].speed = 0.8f;              
   max.animation.Play("walk"); 
 }
 
//================================Schleife Ende
 }
