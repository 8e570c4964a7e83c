/// <summary>
/// Plays the schulter9auf or schulter9zu animation on this object while B or N is held. This
/// happens only when Gondel is below height 4.1 and the static rotation speeds of Plattendrehung
/// and Gondeldrehung are small enough. Those speeds are read through components on RestObject and
/// GondelkreuzObject and must lie strictly within plus or minus 0.5 and plus or minus 1. The Z
/// angles of this object and Halter9Object must also match the key.
/// </summary>
[System.Serializable]
public class schulter9 : UnityEngine.MonoBehaviour
{
    public schulter9() {}
    public virtual void Update()
    {
        UnityEngine.GameObject halter = UnityEngine.GameObject.Find("Halter9Object");
        float halterWinkel = halter.transform.eulerAngles.z;
        float schulterWinkel = transform.eulerAngles.z;
        object kreuzDrehung = UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityEngine.GameObject.Find("GondelkreuzObject").GetComponent("Gondeldrehung"), "rotation");
        object plattenDrehung = UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityEngine.GameObject.Find("RestObject").GetComponent("Plattendrehung"), "rotation");
        float gondelHoehe = UnityEngine.GameObject.Find("Gondel").transform.position.y;
        // B needs both Z angles below 1. N needs this object's Z angle above 101 and that of
        // Halter9Object above 264. Euler angles read 0 to 360, so a small negative tilt reads near
        // 360 and fails the B test.
        if (!(gondelHoehe >= 4.1f) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", plattenDrehung, 0.5f)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThan", plattenDrehung, -0.5f)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", kreuzDrehung, 1f)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThan", kreuzDrehung, -1f)) && !(halterWinkel >= 1f) && !(schulterWinkel >= 1f) && UnityEngine.Input.GetKey("b"))
        {
            animation.Play("schulter9auf");
        }
        if (!(gondelHoehe >= 4.1f) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", plattenDrehung, 0.5f)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThan", plattenDrehung, -0.5f)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", kreuzDrehung, 1f)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThan", kreuzDrehung, -1f)) && !(schulterWinkel <= 101f) && !(halterWinkel <= 264f) && UnityEngine.Input.GetKey("n"))
        {
            animation.Play("schulter9zu");
        }
    }

    public virtual void Main()
    {
    }
}
