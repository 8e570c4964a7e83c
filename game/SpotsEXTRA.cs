/*
 * Toggles the Light on this object with key 4 and turns schalter11 to match. A release while test
 * is false aims schalter11, enables the light and sets test. The next press turns schalter11 to a
 * rest angle and starts warten, which disables the light and clears test one second later, once 4
 * is up, so the release of that same press does nothing.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class SpotsEXTRA : MonoBehaviour
{
	public GameObject schalter11;

	public bool test;

	public virtual void Start ()
	{
		// Starting disabled makes the first release of 4 the one that switches on.
		light.enabled = false;
	}

	public virtual void Update ()
	{
		Vector3 winkel;
		if (Input.GetKeyUp("4") && !test)
		{
			// Each axis is written on its own and then read back through the rotation, so an
			// earlier component may come back normalized, e.g. x = -17.41339 reads as about
			// 342.59; the final rotation is unchanged.
			winkel = schalter11.transform.eulerAngles;
			winkel.x = -17.41339f;
			schalter11.transform.eulerAngles = winkel;
			winkel = schalter11.transform.eulerAngles;
			winkel.y = 70.15012f;
			schalter11.transform.eulerAngles = winkel;
			winkel = schalter11.transform.eulerAngles;
			winkel.z = 6.166098f;
			schalter11.transform.eulerAngles = winkel;
			light.enabled = true;
			test = true;
		}
		if (Input.GetKeyDown("4") && test == true)
		{
			StartCoroutine_Auto(warten());
			winkel = schalter11.transform.eulerAngles;
			winkel.x = 0;
			schalter11.transform.eulerAngles = winkel;
			winkel = schalter11.transform.eulerAngles;
			winkel.y = 0;
			schalter11.transform.eulerAngles = winkel;
			winkel = schalter11.transform.eulerAngles;
			winkel.z = 18.441f;
			schalter11.transform.eulerAngles = winkel;
		}
	}

	public virtual IEnumerator warten ()
	{
		light.enabled = false;
		yield return new WaitForSeconds(1);
		while (Input.GetKey("4")) yield return null;
		test = false;
	}

	public virtual void Main ()
	{
	}
}
