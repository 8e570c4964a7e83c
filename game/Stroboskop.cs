/// <summary>
/// While space is held, a coroutine switches this object's light between intensity 5 and 0, waiting
/// 0.001 seconds between steps, which in practice lasts about a frame. Releasing space clears
/// strobe, and the loop ends after its next off step, leaving intensity at 0.
/// </summary>
[System.Serializable]
public class Stroboskop : UnityEngine.MonoBehaviour
{
    public bool strobe;
    public Stroboskop() {}
    public virtual void Update()
    {
        if (UnityEngine.Input.GetKeyDown("space"))
        {
            strobe = true;
            this.StartCoroutine_Auto(this.strobo());
        }

        if ((UnityEngine.Input.GetKeyUp("space")))
        {
            strobe = false;
        }
    }

    public virtual System.Collections.IEnumerator strobo()
    {
        while (strobe == true)
        {
            light.intensity = 5f;
            yield return new UnityEngine.WaitForSeconds(0.001f);
            light.intensity = 0f;
            yield return new UnityEngine.WaitForSeconds(0.001f);
        }
    }

    public virtual void Main()
    {
    }
}
