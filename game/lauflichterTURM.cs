/*
 * Key 1 toggles a pattern on T1 and T2 with the same start and stop logic as the other chasers. A
 * release starts lichtwechsel by name; the next press runs warten, which stops it, sets both AUS
 * and clears test a second later, once 1 is up. One pass of lichtwechsel lasts 4.7 s and ends with
 * both AUS.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class lauflichterTURM : MonoBehaviour
{
	public Material AUS;

	public Material AN;

	public GameObject T1;

	public GameObject T2;

	/// <summary>
	/// Set from the release that starts the pattern until a second after the press that stops it
	/// and until its release; while set, presses of 1 stop rather than start.
	/// </summary>
	public bool test;

	public virtual void Update ()
	{
		if (Input.GetKeyUp("1") && !test)
		{
			test = true;
			StartCoroutine("lichtwechsel");
		}
		if (Input.GetKeyDown("1") && test == true)
		{
			StartCoroutine_Auto(warten());
		}
	}

	public virtual IEnumerator warten ()
	{
		// The stop can come mid-pass with either object AN, so both are reset.
		StopCoroutine("lichtwechsel");
		T1.renderer.material = AUS;
		T2.renderer.material = AUS;
		yield return new WaitForSeconds(1);
		while (Input.GetKey("1")) yield return null;
		test = false;
	}

	public virtual IEnumerator lichtwechsel ()
	{
		while (test)
		{
			// Part one: T1 and T2 alternate every 0.5 s for six steps, 3 s, ending with T2 AN.
			T1.renderer.material = AN;
			T2.renderer.material = AUS;
			yield return new WaitForSeconds(0.5f);
			T1.renderer.material = AUS;
			T2.renderer.material = AN;
			yield return new WaitForSeconds(0.5f);
			T1.renderer.material = AN;
			T2.renderer.material = AUS;
			yield return new WaitForSeconds(0.5f);
			T1.renderer.material = AUS;
			T2.renderer.material = AN;
			yield return new WaitForSeconds(0.5f);
			T1.renderer.material = AN;
			T2.renderer.material = AUS;
			yield return new WaitForSeconds(0.5f);
			T1.renderer.material = AUS;
			T2.renderer.material = AN;
			yield return new WaitForSeconds(0.5f);
			// Part two: both blink together, 0.05 s AN and 0.05 s AUS, seven times, 0.7 s.
			T1.renderer.material = AN;
			T2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AUS;
			T2.renderer.material = AUS;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AN;
			T2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AUS;
			T2.renderer.material = AUS;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AN;
			T2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AUS;
			T2.renderer.material = AUS;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AN;
			T2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AUS;
			T2.renderer.material = AUS;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AN;
			T2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AUS;
			T2.renderer.material = AUS;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AN;
			T2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AUS;
			T2.renderer.material = AUS;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AN;
			T2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AUS;
			T2.renderer.material = AUS;
			yield return new WaitForSeconds(0.05f);
			// Part three: T1 alone blinks five times at the same rate, 0.5 s, while T2 stays AUS.
			T1.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AUS;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AUS;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AUS;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AUS;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			T1.renderer.material = AUS;
			yield return new WaitForSeconds(0.05f);
			// Part four: T2 alone blinks five times, 0.5 s, and ends AUS. The pass totals 3 + 0.7
			// + 0.5 + 0.5 = 4.7 s.
			T2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			T2.renderer.material = AUS;
			yield return new WaitForSeconds(0.05f);
			T2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			T2.renderer.material = AUS;
			yield return new WaitForSeconds(0.05f);
			T2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			T2.renderer.material = AUS;
			yield return new WaitForSeconds(0.05f);
			T2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			T2.renderer.material = AUS;
			yield return new WaitForSeconds(0.05f);
			T2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			T2.renderer.material = AUS;
			yield return new WaitForSeconds(0.05f);
		}
	}

	public virtual void Main ()
	{
	}
}
