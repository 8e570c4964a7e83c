/*
 * Key 2 makes F13 blink, 0.5 s AN and 0.5 s AUS. A release starts lichtwechsel by name so that
 * warten's StopCoroutine by name can stop it. The next press stops it, sets AUS and keeps test set
 * for 1 s so the release of that press does not restart it.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class lauflichtblinken : MonoBehaviour
{
	public Material AUS;

	public Material AN;

	public GameObject F13;

	public bool test;

	public virtual void Update ()
	{
		if (Input.GetKeyUp("2") && !test)
		{
			test = true;
			StartCoroutine("lichtwechsel");
		}
		if (Input.GetKeyDown("2") && test == true)
		{
			StartCoroutine_Auto(warten());
		}
	}

	public virtual IEnumerator warten ()
	{
		StopCoroutine("lichtwechsel");
		F13.renderer.material = AUS;
		yield return new WaitForSeconds(1);
		while (Input.GetKey("2")) yield return null;
		test = false;
	}

	public virtual IEnumerator lichtwechsel ()
	{
		while (test)
		{
			F13.renderer.material = AN;
			yield return new WaitForSeconds(0.5f);
			F13.renderer.material = AUS;
			yield return new WaitForSeconds(0.5f);
		}
	}

	public virtual void Main ()
	{
	}
}
