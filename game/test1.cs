/// <summary>
/// On release of key 7, waits zeit once, then blinks the renderer between AN for 0.1 seconds and
/// AUS for 0.4 seconds while test stays true. Holding 8 sets AUS and clears test every frame.
/// </summary>
[System.Serializable]
public class test1 : UnityEngine.MonoBehaviour
{
    public UnityEngine.Material AN;
    public UnityEngine.Material AUS;
    public float zeit;
    public bool test;
    public test1() {
        zeit = 0.1f;
    }
    public virtual System.Collections.IEnumerator Lichtwechsel()
    {
        yield return new UnityEngine.WaitForSeconds(this.zeit);
        while (this.test == true)
        {
            renderer.material = this.AN;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            renderer.material = this.AUS;
            yield return new UnityEngine.WaitForSeconds(0.4f);
        }
    }

    public virtual void Update()
    {
        if (UnityEngine.Input.GetKeyUp("7"))
        {
            this.test = true;
            // Stopping by name before starting means a new release restarts the blink from its
            // initial zeit delay instead of adding a second loop.
            this.StopCoroutine("Lichtwechsel");
            this.StartCoroutine("Lichtwechsel");
        }

        if ((UnityEngine.Input.GetKey("8")))
        {
            renderer.material = this.AUS;
            this.test = false;
        }
    }

    public virtual void Main()
    {
    }
}
