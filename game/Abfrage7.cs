/*
 * Each frame, when Bugelreihe1.bugelzu is false and aussteigen is true, this swaps an active
 * sitmensch for mensch playing Moveback7 and restarts max's looping walk at speed 0.8.
 */
using UnityEngine;

public class Abfrage7 : MonoBehaviour {
 public GameObject sitmensch;
 public GameObject mensch;
 public GameObject max;
	
    
    void Start () {
   
     }
    
   void Update(){
        // Hiding sitmensch below keeps this from firing again until something reactivates it.
        if(Bugelreihe1.bugelzu ==  false && sitmensch.active == true && Bugelreihe1.aussteigen == true){
        	sitmensch.SetActiveRecursively(false);
    		sitmensch.active = false;
        	mensch.SetActiveRecursively (true);
        	mensch.animation.Play("Moveback7");
        
  		 	max.animation["walk"].wrapMode = WrapMode.Loop;
			max.animation["walk"].speed = 0.8f;
			max.animation.Play("walk");
        
                
    }
   }
}
