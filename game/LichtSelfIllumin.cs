/*
 * Mirrors a colour-cycling light with materials: key 3 cycles Mat1 to Mat4 one second each, 0 or
 * space shows Mat0, Backspace shows Mat5, and holding space flickers between Mat5 and Mat0.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LichtSelfIllumin : MonoBehaviour {

	public Material Mat0;
	public Material Mat1;
	public Material Mat2;
	public Material Mat3;
	public Material Mat4;
	public Material Mat5;
	public bool licht;
	public bool strobe;

	public void Update(){
		if (Input.GetKeyDown("3")) {
			licht = true;
			StopCoroutine("lichtwechsel");
			StartCoroutine("lichtwechsel");
		}
		if ((Input.GetKey("0") || Input.GetKeyDown("space"))) {
			StopCoroutine("lichtwechsel");
			renderer.material = Mat0;
		}
		if (Input.GetKey(KeyCode.Backspace))
		{
			StopCoroutine("lichtwechsel");
			renderer.material = Mat5;
		}
		
		if (Input.GetKeyDown("space")) {
			strobe = true;
			StartCoroutine(strobo());
		}	
		// strobo only checks strobe after showing Mat0 and waiting, so after the release it always
		// ends on Mat0.
		if (Input.GetKeyUp("space")) strobe = false;
	}
	
	public IEnumerator lichtwechsel () {
		while (licht == true)
		{ 
			renderer.material = Mat1;
			yield return new WaitForSeconds(1);
			renderer.material = Mat2;
			yield return new WaitForSeconds(1);
			renderer.material = Mat3;
			yield return new WaitForSeconds(1);
			renderer.material = Mat4;
			yield return new WaitForSeconds(1);
		}
	}
	
	public IEnumerator strobo () {
		while (strobe == true)
		{
			renderer.material = Mat5;
			// WaitForSeconds lasts at least one frame, so in practice the flicker switches about
			// once per frame.
			yield return new WaitForSeconds(0.001f);
			renderer.material = Mat0;
			yield return new WaitForSeconds(0.001f);
		}
	}

}
