using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class dia_gelb1 : MonoBehaviour
{
	public Material rot;

	public Material blau;

	public Material gelb;

	public Material gruen;

	public Material aus;

	public Material weiss;

	public Material a;

	public Material b;

	public Material c;

	public Material d;

	public Material e;

	public Material f;

	public Material g;

	public Material h;

	public Material i;

	public Material j;

	public bool an;

	/// <summary>
	/// True from the Space press to its release. strobe reads it once per flash cycle.
	/// </summary>
	public bool strobo;

	public virtual void Update ()
	{
		if (Input.GetKeyUp(KeyCode.I))
		{
			an = true;
			StopCoroutine("strahler");
			StartCoroutine("strahler");
		}
		if (Input.GetKeyUp(KeyCode.K))
		{
			an = false;
			StopCoroutine("strahler");
			// A stopped coroutine keeps its last material, so aus is set here.
			renderer.material = aus;
		}
		if (Input.GetKeyDown(KeyCode.Space))
		{
			StopCoroutine("strahler");
			renderer.material = aus;
			strobo = true;
			// strobe is not started by name, so StopCoroutine("strahler") cannot reach it. Only
			// strobo going false ends it.
			StartCoroutine_Auto(strobe());
		}
		if (Input.GetKeyUp(KeyCode.Space))
		{
			// an keeps its value here, so the color program does not resume after the strobe.
			strobo = false;
			renderer.material = aus;
		}
	}

	public virtual IEnumerator strahler ()
	{
		// One pass holds rot, blau, gelb and gruen for 1 s each, then a to j for 0.1 s each, 5 s
		// in all. Space going down stops it (Update).
		while (an)
		{
			renderer.material = rot;
			if (Input.GetKeyDown(KeyCode.Space))
			{
				break;
			}
			yield return new WaitForSeconds(1);
			renderer.material = blau;
			if (Input.GetKeyDown(KeyCode.Space))
			{
				break;
			}
			yield return new WaitForSeconds(1);
			renderer.material = gelb;
			if (Input.GetKeyDown(KeyCode.Space))
			{
				break;
			}
			yield return new WaitForSeconds(1);
			renderer.material = gruen;
			if (Input.GetKeyDown(KeyCode.Space))
			{
				break;
			}
			yield return new WaitForSeconds(1);
			renderer.material = a;
			if (Input.GetKeyDown(KeyCode.Space))
			{
				break;
			}
			yield return new WaitForSeconds(0.1f);
			renderer.material = b;
			if (Input.GetKeyDown(KeyCode.Space))
			{
				break;
			}
			yield return new WaitForSeconds(0.1f);
			renderer.material = c;
			if (Input.GetKeyDown(KeyCode.Space))
			{
				break;
			}
			yield return new WaitForSeconds(0.1f);
			renderer.material = d;
			if (Input.GetKeyDown(KeyCode.Space))
			{
				break;
			}
			yield return new WaitForSeconds(0.1f);
			renderer.material = e;
			if (Input.GetKeyDown(KeyCode.Space))
			{
				break;
			}
			yield return new WaitForSeconds(0.1f);
			renderer.material = f;
			if (Input.GetKeyDown(KeyCode.Space))
			{
				break;
			}
			yield return new WaitForSeconds(0.1f);
			renderer.material = g;
			if (Input.GetKeyDown(KeyCode.Space))
			{
				break;
			}
			yield return new WaitForSeconds(0.1f);
			renderer.material = h;
			if (Input.GetKeyDown(KeyCode.Space))
			{
				break;
			}
			yield return new WaitForSeconds(0.1f);
			renderer.material = i;
			if (Input.GetKeyDown(KeyCode.Space))
			{
				break;
			}
			yield return new WaitForSeconds(0.1f);
			renderer.material = j;
			if (Input.GetKeyDown(KeyCode.Space))
			{
				break;
			}
			yield return new WaitForSeconds(0.1f);
		}
	}

	public virtual IEnumerator strobe ()
	{
		// Each half-period is 0.066 s, about 7.6 flashes a second. After release, a wait that
		// follows weiss ends by setting aus before the loop sees strobo false, so strobe's last
		// write is always aus.
		while (strobo)
		{
			renderer.material = weiss;
			if (Input.GetKeyUp(KeyCode.Space))
			{
				break;
			}
			yield return new WaitForSeconds(0.066f);
			renderer.material = aus;
			if (Input.GetKeyUp(KeyCode.Space))
			{
				break;
			}
			yield return new WaitForSeconds(0.066f);
		}
	}

	public virtual void Main ()
	{
		an = false;
		strobo = false;
	}
}
