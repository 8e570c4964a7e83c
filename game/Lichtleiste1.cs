/*
 * Toggles a blinking light with key 1. Releasing the key while testl1 is false starts Licht1,
 * which swaps between AN and AUS in 0.5 s steps while testl1 stays true. The next press runs
 * warten, which stops Licht1 by name, shows AUS, and clears testl1 one second later once the key
 * is up.
 */
using UnityEngine;
using System.Collections;

public class Lichtleiste1 : MonoBehaviour {
  public Material AUS;
  public Material AN;
  public bool testl1 = false;
    
 
    void Update(){
      if(Input.GetKeyUp("1")&& testl1 == false){
        testl1 = true;
        StartCoroutine("Licht1");
      }
      if( Input.GetKeyDown("1")&& testl1 == true)
        StartCoroutine(warten());
    }
  
 
 
      IEnumerator warten() {
         StopCoroutine("Licht1");
        renderer.material = AUS;
        yield return new WaitForSeconds(1f);
        while (Input.GetKey("1")) yield return null;
         // Waiting for release keeps the GetKeyUp of this stopping press from seeing testl1 false
         // and restarting the blink.
         testl1 = false;
          
      }
        
        IEnumerator Licht1() {
        
        while(testl1 == true){
       
         // This leading wait adds to the trailing one, so AUS stays for 1 s between passes,
         // against 0.5 s between the other switches.
         yield return new WaitForSeconds(0.5f);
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
