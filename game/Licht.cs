/*
 * Drives the Light component from keys: 3 starts a four-colour cycle, 0 or space turns it off,
 * Backspace holds it white at intensity 7, and holding space strobes it white.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Licht : MonoBehaviour {
	
	public bool licht;
	public bool strobe;
	
	public void Start(){
		light.enabled = false;
	}
	
	public void Update(){
		if (Input.GetKeyDown("3")) {
			licht = true;
			// Stopping by name before starting keeps a second press of 3 from running two cycles
			// at once.
			StopCoroutine("lichtwechsel");
			StartCoroutine("lichtwechsel");
		}
		if (Input.GetKey("0")||Input.GetKeyDown("space")) {
			StopCoroutine("lichtwechsel");
			light.enabled = false;
		}
		if (Input.GetKey(KeyCode.Backspace))
		{
			StopCoroutine("lichtwechsel");
			light.enabled = true;
			light.intensity = 7;
			light.color = Color.white;
		}
		
		// Runs after the space check above, which has just disabled the light, and strobo switches
		// it back on at once.
		if (Input.GetKeyDown("space")) {
			strobe = true;
			StartCoroutine(strobo());
		}	
		if (Input.GetKeyUp("space")) {
			light.enabled = false;
			strobe = false;
		}
	}
	
	public IEnumerator lichtwechsel () {
		while (licht == true)
		{ 
			light.intensity = 7;
			light.enabled = true;
			light.color = Color.red;
			yield return new WaitForSeconds(1);
			light.color = Color.blue;
			yield return new WaitForSeconds(1);
			light.color = Color.green;
			yield return new WaitForSeconds(1);
			light.color = Color.yellow;
			yield return new WaitForSeconds(1);
		}
	}
	
	public IEnumerator strobo () {
		light.enabled = true;
		light.color = Color.white;
		while (strobe == true)
		{
			light.intensity = 7;
			yield return new WaitForSeconds(0.0001f);
			light.intensity = 0;
			yield return new WaitForSeconds(0.0001f);
		}
	}

}
