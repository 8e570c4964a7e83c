/// <summary>
/// Controls this object's light from number keys. Keys 1 to 5 set a fixed color at intensity 2, and
/// 0 turns the light off. Key 6 starts Lichtwechsel, which cycles magenta, cyan, green and yellow
/// for one second each while lichtwechselan is true. Space runs strobo, a white flash between 5 and
/// 0 while held. Each fixed key clears lichtwechselan and stops the cycle by name before setting
/// its color.
/// </summary>
[System.Serializable]
public class ft : UnityEngine.MonoBehaviour
{
    public bool lichtwechselan;
    public bool strobe;
    public ft() {}
    public virtual System.Collections.IEnumerator Lichtwechsel()
    {
        while (lichtwechselan == true)
        {
            light.intensity = 2f;
            light.color = UnityEngine.Color.magenta;
            yield return new UnityEngine.WaitForSeconds(1f);
            light.color = UnityEngine.Color.cyan;
            yield return new UnityEngine.WaitForSeconds(1f);
            light.color = UnityEngine.Color.green;
            yield return new UnityEngine.WaitForSeconds(1f);
            light.color = UnityEngine.Color.yellow;
            yield return new UnityEngine.WaitForSeconds(1f);
        }
    }

    public virtual void Update()
    {
        // GetKey stays true while the key is down, so these blocks repeat every frame. If several
        // keys are held, the later block, up to 0, sets the final state.
        if (UnityEngine.Input.GetKey("1"))
        {
            lichtwechselan = false;
            this.StopCoroutine("Lichtwechsel");
            light.intensity = 2f;
            light.color = UnityEngine.Color.red;
        }

        if (UnityEngine.Input.GetKey("2"))
        {
            lichtwechselan = false;
            this.StopCoroutine("Lichtwechsel");
            light.intensity = 2f;
            light.color = UnityEngine.Color.yellow;
        }

        if (UnityEngine.Input.GetKey("3"))
        {
            lichtwechselan = false;
            this.StopCoroutine("Lichtwechsel");
            light.intensity = 2f;
            light.color = UnityEngine.Color.green;
        }

        if (UnityEngine.Input.GetKey("4"))
        {
            lichtwechselan = false;
            this.StopCoroutine("Lichtwechsel");
            light.intensity = 2f;
            light.color = UnityEngine.Color.blue;
        }

        if (UnityEngine.Input.GetKey("5"))
        {
            lichtwechselan = false;
            this.StopCoroutine("Lichtwechsel");
            light.intensity = 2f;
            light.color = UnityEngine.Color.white;
        }

        if (UnityEngine.Input.GetKey("0"))
        {
            lichtwechselan = false;
            this.StopCoroutine("Lichtwechsel");
            light.intensity = 0f;
        }

        if (UnityEngine.Input.GetKeyDown("6"))
        {
            lichtwechselan = true;
            this.StopCoroutine("Lichtwechsel");
            this.StartCoroutine("Lichtwechsel");
        }

        // strobo is started from an enumerator rather than by name, so the name-based
        // StopCoroutine calls above do not end it. It stops only when space is released and strobe
        // goes false, and a running color cycle keeps changing color and intensity alongside it.
        if (UnityEngine.Input.GetKeyDown("space"))
        {
            strobe = true;
            this.StartCoroutine_Auto(this.strobo());
        }

        if (UnityEngine.Input.GetKeyUp("space"))
        {
            strobe = false;
        }
    }

    public virtual System.Collections.IEnumerator strobo()
    {
        light.color = UnityEngine.Color.white;
        while (strobe == true)
        {
            light.intensity = 5f;
            yield return new UnityEngine.WaitForSeconds(0.0001f);
            light.intensity = 0f;
            yield return new UnityEngine.WaitForSeconds(0.0001f);
        }
    }

    public virtual void Main()
    {
        light.intensity = 0f;
    }
}
