/*
 * Key 2 toggles a chaser over ten objects, using the same key and toggle logic as
 * lauflichtblinken. A release starts lichtwechsel by name. The next press runs warten, which stops
 * it, turns every object AUS and clears test a second later, once 2 is up. lichtwechsel is a
 * fixed 5.8 s program of material swaps that repeats while test stays set.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class lauflichter1 : MonoBehaviour
{
	public Material AUS;

	public Material AN;

	public GameObject P;

	public GameObject O;

	public GameObject W;

	public GameObject E;

	public GameObject R;

	public GameObject T;

	public GameObject O2;

	public GameObject W2;

	public GameObject E2;

	public GameObject R2;

	/// <summary>
	/// Set from the release that starts the chaser until one second after the press that stops it
	/// and until its release; while set, presses of 2 stop rather than start.
	/// </summary>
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
		// A stop can land anywhere in the program and leave any mix of AN and AUS, hence the full
		// reset below.
		StopCoroutine("lichtwechsel");
		P.renderer.material = AUS;
		O.renderer.material = AUS;
		W.renderer.material = AUS;
		E.renderer.material = AUS;
		R.renderer.material = AUS;
		T.renderer.material = AUS;
		O2.renderer.material = AUS;
		W2.renderer.material = AUS;
		E2.renderer.material = AUS;
		R2.renderer.material = AUS;
		yield return new WaitForSeconds(1);
		while (Input.GetKey("2")) yield return null;
		test = false;
	}

	public virtual IEnumerator lichtwechsel ()
	{
		// test is read only here, between passes; stopping inside a pass depends on StopCoroutine.
		while (test)
		{
			// First part: each object turns AN in order from P to R2 every 0.1 s, then all turn
			// AUS in the same order, 2 s for both halves. This sweep runs twice, 4 s in all. On
			// later passes all ten are already AN here, so the first fill changes nothing visible.
			P.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			O.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			W.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			E.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			R.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			T.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			O2.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			W2.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			E2.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			R2.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			P.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			O.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			W.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			E.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			R.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			T.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			O2.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			W2.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			E2.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			R2.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			P.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			O.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			W.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			E.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			R.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			T.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			O2.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			W2.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			E2.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			R2.renderer.material = AN;
			yield return new WaitForSeconds(0.1f);
			P.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			O.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			W.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			E.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			R.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			T.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			O2.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			W2.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			E2.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			R2.renderer.material = AUS;
			yield return new WaitForSeconds(0.1f);
			// Second part: a light runs along five pairs, (P,T), (O,O2), (W,W2), (E,E2), (R,R2),
			// at 0.05 s per pair. The last pair of each run stays AN through the 0.2 s pause and
			// afterwards. Each run is one pair shorter, so lit pairs stack from R/R2 back towards
			// P/T.
			P.renderer.material = AN;
			T.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			P.renderer.material = AUS;
			T.renderer.material = AUS;
			O.renderer.material = AN;
			O2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			O.renderer.material = AUS;
			O2.renderer.material = AUS;
			W.renderer.material = AN;
			W2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			W.renderer.material = AUS;
			W2.renderer.material = AUS;
			E.renderer.material = AN;
			E2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			E.renderer.material = AUS;
			E2.renderer.material = AUS;
			R.renderer.material = AN;
			R2.renderer.material = AN;
			yield return new WaitForSeconds(0.2f);
			P.renderer.material = AN;
			T.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			P.renderer.material = AUS;
			T.renderer.material = AUS;
			O.renderer.material = AN;
			O2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			O.renderer.material = AUS;
			O2.renderer.material = AUS;
			W.renderer.material = AN;
			W2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			W.renderer.material = AUS;
			W2.renderer.material = AUS;
			E.renderer.material = AN;
			E2.renderer.material = AN;
			yield return new WaitForSeconds(0.2f);
			P.renderer.material = AN;
			T.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			P.renderer.material = AUS;
			T.renderer.material = AUS;
			O.renderer.material = AN;
			O2.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			O.renderer.material = AUS;
			O2.renderer.material = AUS;
			W.renderer.material = AN;
			W2.renderer.material = AN;
			yield return new WaitForSeconds(0.2f);
			P.renderer.material = AN;
			T.renderer.material = AN;
			yield return new WaitForSeconds(0.05f);
			P.renderer.material = AUS;
			T.renderer.material = AUS;
			O.renderer.material = AN;
			O2.renderer.material = AN;
			yield return new WaitForSeconds(0.2f);
			// P and T complete the stack, so every object is AN when the pass ends. The second
			// part takes 0.4 + 0.35 + 0.3 + 0.25 + 0.5 = 1.8 s.
			P.renderer.material = AN;
			T.renderer.material = AN;
			yield return new WaitForSeconds(0.5f);
		}
	}

	public virtual void Main ()
	{
	}
}
