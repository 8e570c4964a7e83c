[System.Serializable]
public class Kontrolllampen : UnityEngine.MonoBehaviour
{
    public UnityEngine.Texture FalseLight;
    public UnityEngine.Texture TrueLight;
    public Kontrolllampen() {}
    public virtual void OnGUI()
    {
        UnityEngine.GameObject gameObject = UnityEngine.GameObject.Find("GondelObject");
        float mw = gameObject.transform.eulerAngles.z;
        if (!(mw <= 1f))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(145f, 72f, 15f, 15f), this.FalseLight);
        }

        if (!(mw >= 1f))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(145f, 72f, 15f, 15f), this.TrueLight);
        }

        UnityEngine.GameObject gameObject2 = UnityEngine.GameObject.Find("RestObject");
        float eulerAngles = gameObject2.transform.eulerAngles.y;
        if (!(eulerAngles <= 1.5f))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(145f, 30f, 15f, 15f), this.FalseLight);
        }

        if (eulerAngles < 1.5f || !(eulerAngles >= 0))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(145f, 30f, 15f, 15f), this.TrueLight);
        }

        UnityEngine.GameObject gameObject3 = UnityEngine.GameObject.Find("GondelkreuzObject");
        float eulerAngles3 = gameObject3.transform.eulerAngles.y;
        if (!(eulerAngles3 <= 1.5f))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(145f, 50f, 15f, 15f), this.FalseLight);
        }

        if (eulerAngles3 < 1.5f || !(eulerAngles3 >= 0))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(145f, 50f, 15f, 15f), this.TrueLight);
        }

        object schalter = UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityEngine.GameObject.Find("Halter1Object").GetComponent("halter1"), "geschlossen1");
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
