/*
 * Blinks this renderer between the an and aus materials: releasing key 2 starts the blinking, and
 * pressing it again stops it.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class LauflichtSchriftzug : MonoBehaviour
{
    public Material aus;

    public Material an;

    public float wartestart = 0;

    public float wert1;

    public float wert2;

    public bool test = false;

    public virtual void Update()
    {
        if (Input.GetKeyUp("2") && test == false)
        {
            test = true;
            StartCoroutine("lichtwechsel");
        }

        if (Input.GetKeyDown("2") && test == true) StartCoroutine(warten());
    }

    /// <summary>
    /// test stays true for at least 1 s and until 2 is released, so the release that ends a stop
    /// press cannot restart the blinking.
    /// </summary>
    public virtual IEnumerator warten()
    {
        StopCoroutine("lichtwechsel");
        renderer.material = aus;
        yield return new WaitForSeconds(1);
        while (Input.GetKey("2")) yield return null;
        test = false;
    }

    public virtual IEnumerator lichtwechsel()
    {
        // wartestart delays the first on phase; wert1 and wert2 set the on and off times.
        yield return new WaitForSeconds(wartestart);
        while (test == true)
        {
            renderer.material = an;
            yield return new WaitForSeconds(wert1);
            renderer.material = aus;
            yield return new WaitForSeconds(wert2);
        }
    }
}
