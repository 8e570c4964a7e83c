/*
 * Runs a repeating material-swap sequence over seven GameObjects, switched on and off with the 9
 * key. Update starts the coroutine lichtwechsel when 9 is released while test is false. A later
 * press of 9 while test is true starts warten instead. warten stops the sequence, sets every
 * object to AUS, and clears test only after one second has passed and 9 is no longer held. test is
 * the shared flag: it gates both branches of Update and keeps lichtwechsel looping. All waits are
 * WaitForSeconds, which run on scaled time, so a Time.timeScale of 0 freezes the sequence wherever
 * it is.
 */
using UnityEngine;
using System.Collections;

public class FrisbeeSchriftzug : MonoBehaviour {

	/// <summary>
	/// Material written to an object's renderer for its AUS state; warten and every switch-off step
	/// of lichtwechsel use it.
	/// </summary>
	public Material AUS;
	/// <summary>
	/// Material written for the AN state; each of the seven objects needs a renderer, since every
	/// step assigns renderer.material directly.
	/// </summary>
	public Material AN;
	/// <summary>
	/// The sequences always step through these in the order F, R, I, S, B, E1, E2. An unassigned
	/// field throws at its first use, which ends the coroutine running it.
	/// </summary>
	public GameObject F, R, I, S, B, E1, E2;

	/// <summary>
	/// True from the release that starts the sequence until warten finishes. Because it is public,
	/// setting it true in the inspector makes the first press of 9 run warten instead of starting
	/// the sequence.
	/// </summary>
	public bool test;

	/// <summary>
	/// Key-up is checked before key-down, but both branches depend on test, so one press and
	/// release cannot both start and stop the sequence.
	/// </summary>
	public virtual void Update()
	{
		// Starting on release keeps the two branches apart. The press that stops the sequence sees
		// test true, and so does its release, because warten has not cleared test yet. That
		// release therefore cannot restart the sequence.
		if(Input.GetKeyUp("9"))
		{
			if(test == false)
			{
				test = true;
				// Started by name so that the StopCoroutine call with the same string in warten
				// can find it; a stop by string only reaches coroutines that were started by
				// string.
				StartCoroutine("lichtwechsel");
			}
		}

		if(Input.GetKeyDown("9"))
		{
			if(test == true)
			{
				// Every press while test is true starts a new warten. A second press during the
				// one-second wait starts another one, which repeats the reset and the wait.
				StartCoroutine(warten());
			}
		}
   }

	/// <summary>
	/// Ends the sequence and keeps test true long enough that releasing 9 does not start it again.
	/// </summary>
	public virtual IEnumerator warten ()
	{
		// Needed because test stays true here, so the while loop in lichtwechsel would otherwise
		// go on. Stopping mid-cycle can leave any mix of objects in AN, which the following lines
		// reset.
		StopCoroutine("lichtwechsel");
		F.renderer.material = AUS;
		R.renderer.material = AUS;
		I.renderer.material = AUS;
		S.renderer.material = AUS;
		B.renderer.material = AUS;
		E1.renderer.material = AUS;
		E2.renderer.material = AUS;
		// Example: 9 is pressed and released after 0.3 s. The key-up comes while test is still
		// true, so nothing restarts, and test becomes false at the 1 s mark.
		yield return new WaitForSeconds(1.0f);
		while (Input.GetKey("9")) yield return null;
		test=false;
	}

	// Generates Coroutine for frisbee writing
	public virtual IEnumerator lichtwechsel ()
	{
		// The condition is checked only after a whole cycle, nominally 8.97 s (1.4 + 1.35 + 1.5 +
		// 2.0 + 1.12 + 1.6). Stopping earlier depends on the StopCoroutine call in warten.
		while (test)
		{
		// First phase: the objects go to AN one at a time from F to E2, 0.1 s apart, so all seven
		// are in AN after 0.7 s.
		F.renderer.material = AN;
		yield return new WaitForSeconds(0.1f);
		R.renderer.material = AN;
		yield return new WaitForSeconds(0.1f);		
		I.renderer.material = AN;
		yield return new WaitForSeconds(0.1f);
		S.renderer.material = AN;
		yield return new WaitForSeconds(0.1f);
		B.renderer.material = AN;
		yield return new WaitForSeconds(0.1f);
		E1.renderer.material = AN;
		yield return new WaitForSeconds(0.1f);
		E2.renderer.material = AN;
		yield return new WaitForSeconds(0.1f);
		
		// Then they return to AUS in the same order and spacing, another 0.7 s.
		F.renderer.material = AUS;
		yield return new WaitForSeconds(0.1f);
		R.renderer.material = AUS;
		yield return new WaitForSeconds(0.1f);
		I.renderer.material = AUS;
		yield return new WaitForSeconds(0.1f);
		S.renderer.material = AUS;
		yield return new WaitForSeconds(0.1f);
		B.renderer.material = AUS;
		yield return new WaitForSeconds(0.1f);
		E1.renderer.material = AUS;
		yield return new WaitForSeconds(0.1f);
		E2.renderer.material = AUS;
		yield return new WaitForSeconds(0.1f);
		
		// A single AN object moves from F to E2 in 0.05 s steps, and E2 is left in AN at the end
		// of the run.
		F.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		F.renderer.material = AUS;
		R.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		R.renderer.material = AUS;
		I.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		I.renderer.material = AUS;
		S.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		S.renderer.material = AUS;
		B.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		B.renderer.material = AUS;
		E1.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		E1.renderer.material = AUS;
		E2.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		
		F.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		F.renderer.material = AUS;		
		R.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		R.renderer.material = AUS;	
		I.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		I.renderer.material = AUS;	
		S.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		S.renderer.material = AUS;	
		B.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		B.renderer.material = AUS;
		E1.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
	
		// This run leaves B in AN; E1 and E2 are still in AN from the runs before.
		F.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		F.renderer.material = AUS;	
		R.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		R.renderer.material = AUS;	
		I.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		I.renderer.material = AUS;	
		S.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		S.renderer.material = AUS;	
		B.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		
		F.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		F.renderer.material = AUS;	
		R.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		R.renderer.material = AUS;	
		I.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		I.renderer.material = AUS;	
		S.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		
		F.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		F.renderer.material = AUS;	
		R.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		R.renderer.material = AUS;		
		I.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		
		
		F.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		F.renderer.material = AUS;	
		R.renderer.material = AN;
		yield return new WaitForSeconds(0.05f);
		
		// R to E2 are already in AN, so setting F puts all seven in AN for 1.5 s. Afterwards every
		// object goes to AUS in the same frame, because there is no wait between these
		// assignments.
		F.renderer.material = AN;
		yield return new WaitForSeconds(1.5f);
		F.renderer.material = AUS;
		
		R.renderer.material = AUS;
		I.renderer.material = AUS;
		S.renderer.material = AUS;
		B.renderer.material = AUS;
		E1.renderer.material = AUS;
		E2.renderer.material = AUS;
		// Next come 0.5 s all AUS, 0.5 s all AN, 0.5 s all AUS and 0.5 s all AN, two seconds of
		// whole-set blinking.
		yield return new WaitForSeconds(0.5f);
		
		F.renderer.material = AN;
		R.renderer.material = AN;
		I.renderer.material = AN;
		S.renderer.material = AN;
		B.renderer.material = AN;
		E1.renderer.material = AN;
		E2.renderer.material = AN;
		yield return new WaitForSeconds(0.5f);
		
		F.renderer.material = AUS;
		R.renderer.material = AUS;
		I.renderer.material = AUS;
		S.renderer.material = AUS;
		B.renderer.material = AUS;
		E1.renderer.material = AUS;
		E2.renderer.material = AUS;
		yield return new WaitForSeconds(0.5f);
		
		F.renderer.material = AN;
		R.renderer.material = AN;
		I.renderer.material = AN;
		S.renderer.material = AN;
		B.renderer.material = AN;
		E1.renderer.material = AN;
		E2.renderer.material = AN;
		yield return new WaitForSeconds(0.5f);
		
		// No wait follows, so this reset and the next line's F assignment take effect in the same
		// frame. R to E2 go to AUS while F shows no visible change.
		F.renderer.material = AUS;
		R.renderer.material = AUS;
		I.renderer.material = AUS;
		S.renderer.material = AUS;
		B.renderer.material = AUS;
		E1.renderer.material = AUS;
		E2.renderer.material = AUS;
		
		// Eight fast on/off sweep pairs follow: 16 sweeps of seven steps at 0.01 s, nominally 1.12
		// s. A WaitForSeconds shorter than a frame still lasts at least one frame. At 60 frames
		// per second each step therefore takes about 16.7 ms, and the phase takes about 112 × 16.7
		// ms ≈ 1.9 s.
		F.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		R.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		I.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		S.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		B.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		E1.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		E2.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		
		F.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		R.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		I.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		S.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		B.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		E1.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		E2.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		
		F.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		R.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		I.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		S.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		B.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		E1.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		E2.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		
		F.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		R.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		I.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		S.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		B.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		E1.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		E2.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		
		F.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		R.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		I.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		S.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		B.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		E1.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		E2.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		
		F.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		R.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		I.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		S.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		B.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		E1.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		E2.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		
		F.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		R.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		I.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		S.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		B.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		E1.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		E2.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		
		F.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		R.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		I.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		S.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		B.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		E1.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		E2.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		
		F.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		R.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		I.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		S.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		B.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		E1.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		E2.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		
		F.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		R.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		I.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		S.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		B.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		E1.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		E2.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		
		F.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		R.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		I.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		S.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		B.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		E1.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		E2.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		
		F.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		R.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		I.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		S.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		B.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		E1.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		E2.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		
		F.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		R.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		I.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		S.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		B.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		E1.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		E2.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);

		F.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		R.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		I.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		S.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		B.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		E1.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		E2.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);

		F.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		R.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		I.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		S.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		B.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		E1.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);
		E2.renderer.material = AN;
		yield return new WaitForSeconds(0.01f);

		F.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		R.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		I.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		S.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		B.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		E1.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);
		E2.renderer.material = AUS;
		yield return new WaitForSeconds(0.01f);

		F.renderer.material = AN;
		E2.renderer.material = AN;
		yield return new WaitForSeconds(0.1f);
		R.renderer.material = AN;
		E1.renderer.material = AN;
		yield return new WaitForSeconds(0.1f);
		I.renderer.material = AN;
		B.renderer.material = AN;
		yield return new WaitForSeconds(0.1f);
		S.renderer.material = AN;
		yield return new WaitForSeconds(0.1f);
		
		// They return to AUS from the middle outward, the reverse of the order above.
		S.renderer.material = AUS;
		yield return new WaitForSeconds(0.1f);
		I.renderer.material = AUS;
		B.renderer.material = AUS;
		yield return new WaitForSeconds(0.1f);
		R.renderer.material = AUS;
		E1.renderer.material = AUS;
		yield return new WaitForSeconds(0.1f);
		F.renderer.material = AUS;
		E2.renderer.material = AUS;
		yield return new WaitForSeconds(0.1f);

		// The mirrored pattern runs a second time, 1.6 s for both passes together; then the while
		// condition is checked again.
		F.renderer.material = AN;
		E2.renderer.material = AN;
		yield return new WaitForSeconds(0.1f);
		R.renderer.material = AN;
		E1.renderer.material = AN;
		yield return new WaitForSeconds(0.1f);
		I.renderer.material = AN;
		B.renderer.material = AN;
		yield return new WaitForSeconds(0.1f);
		S.renderer.material = AN;
		yield return new WaitForSeconds(0.1f);
		
		S.renderer.material = AUS;
		yield return new WaitForSeconds(0.1f);
		I.renderer.material = AUS;
		B.renderer.material = AUS;
		yield return new WaitForSeconds(0.1f);
		R.renderer.material = AUS;
		E1.renderer.material = AUS;
		yield return new WaitForSeconds(0.1f);
		F.renderer.material = AUS;
		E2.renderer.material = AUS;
		yield return new WaitForSeconds(0.1f);

		}
	}
}
