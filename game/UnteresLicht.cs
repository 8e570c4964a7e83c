/// <summary>
/// Key 7 starts Lichtwechsel, a loop that waits zeit, sets material AN, waits zeit2, sets AUS and
/// waits zeit3 for as long as test stays true. Key 8 clears test and sets AUS at once.
/// </summary>
[System.Serializable]
public class UnteresLicht : UnityEngine.MonoBehaviour
{
    public UnityEngine.Material AN;
    public UnityEngine.Material AUS;
    public float zeit;
    public float zeit2;
    public float zeit3;
    public bool test;
    public UnteresLicht() {
        zeit = 0.1f;
        zeit2 = 0.9f;
    }
    public virtual System.Collections.IEnumerator Lichtwechsel()
    {
        // test is checked only at the top of each pass. If 8 is pressed during the first wait, AN
        // still appears once more before the loop ends.
        while (this.test == true)
        {
            yield return new UnityEngine.WaitForSeconds(this.zeit);
            renderer.material = this.AN;
            yield return new UnityEngine.WaitForSeconds(this.zeit2);
            renderer.material = this.AUS;
            yield return new UnityEngine.WaitForSeconds(this.zeit3);
        }
    }

    public virtual void Update()
    {
        if (UnityEngine.Input.GetKeyDown("7"))
        {
            this.test = true;
            // Stopping by name first keeps repeated presses from running two loops at once. This
            // works because the coroutine is started by its string name.
            this.StopCoroutine("Lichtwechsel");
            this.StartCoroutine("Lichtwechsel");
        }

        if ((UnityEngine.Input.GetKeyDown("8")))
        {
            renderer.material = this.AUS;
            this.test = false;
        }
    }

    public virtual void Main()
    {
    }
}
