/*
 * Runs this object's Move12 clip with max walking at speed 0.8; Start also hides sitmensch. While
 * Bugelreihe1.bugelzu is true, loge freezes the clip at speed 0 and switches max to idle. Once
 * bugelzu is false, Update resumes both, and kassestehen holds max idle for three seconds. ende
 * swaps mensch for sitmensch placed under gondel, nochmal restarts the clip from the top, and
 * leaving any trigger clears aussteigen.
 */
using UnityEngine;
using System.Collections;

public class AniEvent12 : MonoBehaviour {
    public GameObject mensch;
    public GameObject sitmensch;
    public GameObject max;
    public bool aniende;
    
	public GameObject gondel;
	bool stehen;               //wartet an der Kasse (kassestehen)
	
    
     void Start(){
        
        
        sitmensch.SetActiveRecursively(false);
    	sitmensch.active = false;
      
        
        animation.Play("Move12");
  		max.animation["walk"].wrapMode = WrapMode.Loop;
		max.animation["walk"].speed = 0.8f;
		max.animation.Play("walk");
    }
    
    
    
    void Update(){
        // This is reapplied every frame while bugelzu is false; the stehen check keeps it from
        // cutting short the pause in kassestehen.
        if (Bugelreihe1.bugelzu == false && stehen == false){
    	 	max.animation.Stop("idle");
            animation["Move12"].speed = 1;
 			max.animation["walk"].speed = 0.8f;
            max.animation.Play("walk");
            
        }
    }
    
    void OnTriggerExit() {
 		Bugelreihe1.aussteigen = false;
	}
    
    
     void ende(){
 	 	aniende = true;
 	 
 	 	mensch.SetActiveRecursively(false);
    	sitmensch.SetActiveRecursively(true);
    	sitmensch.active = true;
    	// Parenting makes sitmensch follow gondel's transform from here on.
    	sitmensch.transform.parent = gondel.transform;
    			
	}
	
	void loge(){
        if (Bugelreihe1.bugelzu == true){
    	 	animation["Move12"].speed = 0;
 			max.animation["walk"].speed = 0;
            max.animation.Play("idle");
        }
    }
     void nochmal(){
        animation.Play("Move12");
  		max.animation["walk"].wrapMode = WrapMode.Loop;
		max.animation["walk"].speed = 0.8f;
		max.animation.Play("walk");
	}
	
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
}
