/*
 * Runs a chase light that cycles this renderer through Mat1 to Mat12 after key 1 starts it, and
 * turns it dark on key 2. The static test flag is shared by every instance, so key 2 clears the
 * loop condition for all of them at once, while each instance still stops its own coroutine in its
 * own Update.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Lauflicht : MonoBehaviour
{
    public Material Matdark;

    public Material Mat0;

    public Material Mat1;

    public Material Mat2;

    public Material Mat3;

    public Material Mat4;

    public Material Mat5;

    public Material Mat6;

    public Material Mat7;

    public Material Mat8;

    public Material Mat9;

    public Material Mat10;

    public Material Mat11;

    public Material Mat12;

    [NonSerialized]
    public static bool test = false;

    public virtual IEnumerator Lichtwechsel()
    {
       // test is checked only between full cycles; one cycle is 12 steps of 0.04 s, 0.48 s in all.
       while(test == true)
	   {
            renderer.material = Mat1;
            yield return new WaitForSeconds(0.04f);
            renderer.material = Mat2;
            yield return new WaitForSeconds(0.04f);
            renderer.material = Mat3;
            yield return new WaitForSeconds(0.04f);
            renderer.material = Mat4;
            yield return new WaitForSeconds(0.04f);
            renderer.material = Mat5;
            yield return new WaitForSeconds(0.04f);
            renderer.material = Mat6;
            yield return new WaitForSeconds(0.04f);
            renderer.material = Mat7;
            yield return new WaitForSeconds(0.04f);
            renderer.material = Mat8;
            yield return new WaitForSeconds(0.04f);
            renderer.material = Mat9;
            yield return new WaitForSeconds(0.04f);
            renderer.material = Mat10;
            yield return new WaitForSeconds(0.04f);
            renderer.material = Mat11;
            yield return new WaitForSeconds(0.04f);
            renderer.material = Mat12;
            yield return new WaitForSeconds(0.04f);
	   }
    }

    public virtual void Update()
    {
        if (Input.GetKeyDown("1"))
        {
            test = true;
            // Stopping before starting keeps a single running copy when 1 is pressed again; the
            // string form matters because StopCoroutine by name only stops coroutines started by
            // name.
            StopCoroutine("Lichtwechsel");
            StartCoroutine("Lichtwechsel");
        }

        if (Input.GetKey("2"))
        {
            StopCoroutine("Lichtwechsel");
            renderer.material = Matdark;
            test = false;
        }
    }
}
