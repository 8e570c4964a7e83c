/*
 * Blinks blau_an and blau_aus, 0.5 s each, while licht_rot is set. Because the loop lives in
 * Start, setting the flag later through Main starts nothing.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LichtSelfIllumin_rot : MonoBehaviour {

	public Material blau_an;
	public Material blau_aus;
	public bool licht_rot;
	
	public IEnumerator Start(){
		while (licht_rot) {
			yield return new WaitForSeconds(0.5f);
			renderer.material = blau_an;
			yield return new WaitForSeconds(0.5f);
			renderer.material = blau_aus;
		}
	}
	public void Main() {
		licht_rot = true; 
	}
}
