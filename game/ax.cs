/*
 * Acts as a button that opens or closes every bugel object at once: a click plays the auf clips
 * when Bugelreihe1.bugelzu is true and the zu clips when it is false, each only while
 * Basis.bugelfrei and BugelNEU.funzfrei are both true. The button shows normal after opening and
 * gedruckt after closing, and key b only repaints it to match that state without playing anything.
 */
using UnityEngine;

public class ax : MonoBehaviour
             {

public Material normal;      //Taste "normalfarbe"
public Material gedruckt;    //Taste rot anleuchten

public GameObject BAlt;      //current Unterdeck entspricht runder buegel in V1 mit Original Figuren aus V1
public GameObject B11;       //Front vorn innen
public GameObject B12;       //FRont vorn außen  
public GameObject B13;       //back hinten innen
public GameObject B14;       //buegel hinten außen
/// <summary>
/// For B21 to B84 the first digit gives the clip number N in bugelNauf and bugelNzu, and the second
/// digit the suffix of the auf clip, as B11 to B14 do for row 1.
/// </summary>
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

//=========================================Start

void Start () {

 // Starts in gedruckt, the same look the button takes after a close.
 renderer.material = gedruckt;          //Farbe wird gedrückt

 }

//==========================================SENSOREN

void OnMouseDown()
 {
	// Read once into a local, so the two branches below test one value and a click runs at most
	// one of them.
	var bugelzusperr = Bugelreihe1.bugelzu;
 // Both interlocks must be true; if either is false, the click neither plays clips nor repaints.
 if ( Basis.bugelfrei == true && BugelNEU.funzfrei == true && bugelzusperr == true     )       { //falls Bügel in Fahrposition fürs runterfahren   
         // Opening: each of the 33 objects plays its own clip, BAlt the plain bugel1auf and every
         // Bxy the clip bugelxauf y.
         renderer.material = normal;    //Farbe ändern
   
         //===============================Figuren
         BAlt.animation.Play("bugel1auf");          //Alt wegen des alten Modells der Bügel
         B11.animation.Play("bugel1auf 1");
         B12.animation.Play("bugel1auf 2");   
         B13.animation.Play("bugel1auf 3");
         B14.animation.Play("bugel1auf 4");
         //==================
         B21.animation.Play("bugel2auf 1");
         B22.animation.Play("bugel2auf 2");
         B23.animation.Play("bugel2auf 3");   
         B24.animation.Play("bugel2auf 4");
         //=============
         B31.animation.Play("bugel3auf 1");
         B32.animation.Play("bugel3auf 2");
         B33.animation.Play("bugel3auf 3");   
         B34.animation.Play("bugel3auf 4");
         //==============
         B41.animation.Play("bugel4auf 1");
         B42.animation.Play("bugel4auf 2");
         B43.animation.Play("bugel4auf 3");   
         B44.animation.Play("bugel4auf 4");
    
         B51.animation.Play("bugel5auf 1");
         B52.animation.Play("bugel5auf 2");
         B53.animation.Play("bugel5auf 3");   
         B54.animation.Play("bugel5auf 4");
    
         B61.animation.Play("bugel6auf 1");
         B62.animation.Play("bugel6auf 2");
         B63.animation.Play("bugel6auf 3");     
         B64.animation.Play("bugel6auf 4");
    
         B71.animation.Play("bugel7auf 1");
         B72.animation.Play("bugel7auf 2");
         B73.animation.Play("bugel7auf 3");   
         B74.animation.Play("bugel7auf 4");
    
         // Row 8 is the last; any added row needs its own fields and Play calls in both branches.
         B81.animation.Play("bugel8auf 1");
         B82.animation.Play("bugel8auf 2");
         B83.animation.Play("bugel8auf 3");   
         B84.animation.Play("bugel8auf 4");
  }
  
   if ( Basis.bugelfrei  == true && BugelNEU.funzfrei == true && bugelzusperr == false)   { //falls Bügel in Fahrposition fürs runterfahren            
         // Closing: unlike opening, BAlt and all four objects of a row share one clip name,
         // bugelNzu, with no suffix.
         renderer.material = gedruckt;                          //Farbe wieder normal 
         
         //===============================Figuren
         BAlt.animation.Play("bugel1zu");          //current name ist Alt wegen ältem Modell für Position unten
         B11.animation.Play("bugel1zu");
         B12.animation.Play("bugel1zu");   
         B13.animation.Play("bugel1zu");
         B14.animation.Play("bugel1zu");
         //==================
         B21.animation.Play("bugel2zu");
         B22.animation.Play("bugel2zu");
         B23.animation.Play("bugel2zu");   
         B24.animation.Play("bugel2zu");
         //=============
         B31.animation.Play("bugel3zu");
         B32.animation.Play("bugel3zu");
         B33.animation.Play("bugel3zu");   
         B34.animation.Play("bugel3zu");
             //==============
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
 }   
}
  //==============================================Taste-b
 void Update () {
    
	// Key b applies the same rule as a click, without BugelNEU.funzfrei and without any animation:
	// bugelzu true shows normal, false shows gedruckt.
	var bugelzusperr = Bugelreihe1.bugelzu;

// While Basis.bugelfrei is false, holding b changes nothing.
var bugelsperr = Basis.bugelfrei;


 if (Input.GetKey ("b")  && bugelzusperr == true &&  bugelsperr == true)     {   
 renderer.material = normal; }
 
   
 if (Input.GetKey ("b")  && bugelzusperr == false &&  bugelsperr == true)     { 
  renderer.material = gedruckt;
  }
   
}   
}
