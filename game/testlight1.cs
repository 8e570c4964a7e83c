/*
 * Uses the same V and C keys as testlight, but each three-second cycle shows Mat1 for one second,
 * then Mat2 for one, then Mat1 for one.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class testlight1 : MonoBehaviour
{
    public Material Mat1;
    public Material Mat2;
    public bool test;

    public virtual IEnumerator Lichtwechsel()
    {
        while (test == true)
        {
            // The leading wait moves Mat2 into the second second of the cycle, one second after
            // testlight shows it.
            yield return new WaitForSeconds(1);
            renderer.material = Mat2;
            yield return new WaitForSeconds(1);
            renderer.material = Mat1;
            yield return new WaitForSeconds(1);
        }
    }
    public virtual void Update()
    {
        if (Input.GetKeyDown(KeyCode.V))
        {
            this.test = true;
            StopCoroutine("Lichtwechsel");
            StartCoroutine("Lichtwechsel");
        }

        if (Input.GetKey(KeyCode.C))
        {
            // Holding C sets Mat1 every frame, and the running cycle also finishes on Mat1.
            this.test = false;
            renderer.material = Mat1;
        }
    }

    public virtual void Main()
    {
    }
}
