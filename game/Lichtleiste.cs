/*
 * Toggles a blinking light with key 1. Releasing the key while test is false starts Licht, which
 * swaps the renderer between AN and AUS every 0.5 s for as long as test stays true. The next press
 * runs warten, which stops Licht, shows AUS, and clears test after one second once the key is up.
 */
using UnityEngine;
using System.Collections;

public class Lichtleiste : MonoBehaviour {
  public Material AUS;
  public Material AN;
  public bool test = false;
    
 
    void Update(){
      if(Input.GetKeyUp("1")&& test == false){
        test = true;
        StartCoroutine("Licht");
      }
      if( Input.GetKeyDown("1")&& test == true)
        StartCoroutine(warten());
    }
  
 
 
      IEnumerator warten() {
         StopCoroutine("Licht");
        renderer.material = AUS;
        yield return new WaitForSeconds(1f);
        while (Input.GetKey("1")) yield return null;
         // Clearing test only after release keeps that same press's GetKeyUp from starting Licht
         // again, since test is still true in that frame.
         test = false;
          
      }
        
        IEnumerator Licht() {
        
        while(test == true){
       
        renderer.material = AN;
         yield return new WaitForSeconds(0.5f);
        renderer.material = AUS;
         yield return new WaitForSeconds(0.5f);
         renderer.material = AN;
         yield return new WaitForSeconds(0.5f);
        renderer.material = AUS;
         yield return new WaitForSeconds(0.5f);
         renderer.material = AN;
         yield return new WaitForSeconds(0.5f);
         renderer.material = AUS;
         yield return new WaitForSeconds(0.5f);
       }
    }
  
  
  
}
