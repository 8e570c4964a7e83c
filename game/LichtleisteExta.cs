/*
 * Adds two switch models to the key 1 blink toggle. The release that starts Licht also tilts
 * schalter1 and schalter2 to fixed, different angles. The press that runs warten sets both back to
 * x and y of 0 and z of 18.441. Licht swaps the renderer between AN and AUS every 0.5 s while test
 * is true. warten stops it, shows AUS, and clears test one second later once key 1 is released.
 */
using UnityEngine;
using System.Collections;

public class LichtleisteExta : MonoBehaviour {
  public Material AUS;
  public Material AN;
   public GameObject schalter1;
   public GameObject schalter2;
  public bool test = false;
    
 
    void Update(){
     
      Vector3 angles;
      if(Input.GetKeyUp("1")&& test == false){
        
         // Each axis is set by reading the current angles, changing one component and writing them
         // back, so x, y and z are applied one after another.
         angles = schalter1.transform.eulerAngles;
         angles.x = -12.67847f;
         schalter1.transform.eulerAngles = angles;
    	angles = schalter1.transform.eulerAngles;
    	angles.y = 73.80429f;
    	schalter1.transform.eulerAngles = angles;
    	angles = schalter1.transform.eulerAngles;
    	angles.z = 8.904057f;
    	schalter1.transform.eulerAngles = angles;
    
  	
    	angles = schalter2.transform.eulerAngles;
    	angles.x = -16.99811f;
    	schalter2.transform.eulerAngles = angles;
    	angles = schalter2.transform.eulerAngles;
    	angles.y = 66.45677f;
    	schalter2.transform.eulerAngles = angles;
   		angles = schalter2.transform.eulerAngles;
   		angles.z = 7.258978f;
   		schalter2.transform.eulerAngles = angles;
        test = true;
        // Licht is started by name so that StopCoroutine("Licht") in warten can stop it; Unity's
        // string overload only stops coroutines that were started by string.
        StartCoroutine("Licht");
      }
      // test is true here only on a press made after Licht has started, so a single press never
      // both starts and stops the light.
      if( Input.GetKeyDown("1")&& test == true){
          
          StartCoroutine(warten());
          
          
          angles = schalter1.transform.eulerAngles;
          angles.x = 0;
          schalter1.transform.eulerAngles = angles;
    	  angles = schalter1.transform.eulerAngles;
    	  angles.y = 0;
    	  schalter1.transform.eulerAngles = angles;
    	  angles = schalter1.transform.eulerAngles;
    	  angles.z = 18.441f;
    	  schalter1.transform.eulerAngles = angles;
    	
    	
    	  angles = schalter2.transform.eulerAngles;
    	  angles.x = 0;
    	  schalter2.transform.eulerAngles = angles;
    	  angles = schalter2.transform.eulerAngles;
    	  angles.y = 0;
    	  schalter2.transform.eulerAngles = angles;
    	  angles = schalter2.transform.eulerAngles;
    	  angles.z = 18.441f;
    	  schalter2.transform.eulerAngles = angles;
      }
    }
  
 
 
      IEnumerator warten() {
         StopCoroutine("Licht");
        renderer.material = AUS;
        yield return new WaitForSeconds(1f);
        while (Input.GetKey("1")) yield return null;
         // test stays true until key 1 is released, so the release of the stopping press fails the
         // GetKeyUp check and neither restarts Licht nor tilts the switches again.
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
