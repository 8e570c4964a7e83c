/// <summary>
/// Draws four status lamps in OnGUI, each a 15-pixel texture at x 145. Each lamp shows TrueLight or
/// FalseLight, chosen from scene objects looked up by name on every GUI call. The lamps follow the
/// Z angle of GondelObject, the Y angles of RestObject and GondelkreuzObject, and the geschlossen1
/// property of halter1 on Halter1Object.
/// </summary>
[System.Serializable]
public class Kontrolllampen : UnityEngine.MonoBehaviour
{
    public UnityEngine.Texture FalseLight;
    public UnityEngine.Texture TrueLight;
    public Kontrolllampen() {}
    public virtual void OnGUI()
    {
        UnityEngine.GameObject gondel = UnityEngine.GameObject.Find("GondelObject");
        float gondelWinkel = gondel.transform.eulerAngles.z;
        // Euler angles read back between 0 and 360, so a tilt of -1 degree reads as 359 and shows
        // FalseLight. At exactly 1, neither condition holds and no lamp is drawn in this slot.
        if (!(gondelWinkel <= 1f))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(145f, 72f, 15f, 15f), this.FalseLight);
        }

        if (!(gondelWinkel >= 1f))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(145f, 72f, 15f, 15f), this.TrueLight);
        }

        UnityEngine.GameObject rest = UnityEngine.GameObject.Find("RestObject");
        float plattenWinkel = rest.transform.eulerAngles.y;
        if (!(plattenWinkel <= 1.5f))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(145f, 30f, 15f, 15f), this.FalseLight);
        }

        // Below 1.5 TrueLight is drawn. At exactly 1.5 neither condition holds and this slot stays
        // empty.
        if (plattenWinkel < 1.5f || !(plattenWinkel >= 0))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(145f, 30f, 15f, 15f), this.TrueLight);
        }

        UnityEngine.GameObject gondelkreuz = UnityEngine.GameObject.Find("GondelkreuzObject");
        float kreuzWinkel = gondelkreuz.transform.eulerAngles.y;
        if (!(kreuzWinkel <= 1.5f))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(145f, 50f, 15f, 15f), this.FalseLight);
        }

        if (kreuzWinkel < 1.5f || !(kreuzWinkel >= 0))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(145f, 50f, 15f, 15f), this.TrueLight);
        }

        object schalter = UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityEngine.GameObject.Find("Halter1Object").GetComponent("halter1"), "geschlossen1");
        // Only values equal to true or false draw a lamp; any other value leaves the slot empty.
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(schalter, true))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(145f, 93f, 15f, 15f), this.TrueLight);
        }

        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(schalter, false)))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(145f, 93f, 15f, 15f), this.FalseLight);
        }
    }

    public virtual void Main()
    {
    }
}
