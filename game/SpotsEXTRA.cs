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
		bool oh;
		float num;
		Vector3 eulerAngles;
		float num2;
		Vector3 eulerAngles2;
		float num3;
		Vector3 eulerAngles3;
		int num4;
		Vector3 eulerAngles4;
		int num5;
		Vector3 eulerAngles5;
		float num6;
		Vector3 eulerAngles6;
		// oh is always true, so test == oh below is the same as test.
		oh = true;
		if (Input.GetKeyUp("4") && !test)
		{
			// Each axis is written on its own and then read back through the rotation, so an
			// earlier component may come back normalized, e.g. x = -17.41339 reads as about
			// 342.59; the final rotation is unchanged.
			num = -17.41339f;
			eulerAngles = schalter11.transform.eulerAngles;
			float num7;
			eulerAngles.x = num7 = num;
			Vector3 eulerAngles7;
			schalter11.transform.eulerAngles = eulerAngles7 = eulerAngles;
			num2 = 70.15012f;
			eulerAngles2 = schalter11.transform.eulerAngles;
			float num8;
			eulerAngles2.y = num8 = num2;
			Vector3 eulerAngles8;
			schalter11.transform.eulerAngles = eulerAngles8 = eulerAngles2;
			num3 = 6.166098f;
			eulerAngles3 = schalter11.transform.eulerAngles;
			float num9;
			eulerAngles3.z = num9 = num3;
			Vector3 eulerAngles9;
			schalter11.transform.eulerAngles = eulerAngles9 = eulerAngles3;
			light.enabled = true;
			test = true;
		}
		if (Input.GetKeyDown("4") && test == oh)
		{
			StartCoroutine_Auto(warten());
			num4 = 0;
			eulerAngles4 = schalter11.transform.eulerAngles;
			float num10;
			eulerAngles4.x = num10 = num4;
			Vector3 eulerAngles10;
			schalter11.transform.eulerAngles = eulerAngles10 = eulerAngles4;
			num5 = 0;
			eulerAngles5 = schalter11.transform.eulerAngles;
			float num11;
			eulerAngles5.y = num11 = num5;
			Vector3 eulerAngles11;
			schalter11.transform.eulerAngles = eulerAngles11 = eulerAngles5;
			num6 = 18.441f;
			eulerAngles6 = schalter11.transform.eulerAngles;
			float num12;
			eulerAngles6.z = num12 = num6;
			Vector3 eulerAngles12;
			schalter11.transform.eulerAngles = eulerAngles12 = eulerAngles6;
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
