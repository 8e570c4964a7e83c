[System.Serializable]
public class schulter9 : UnityEngine.MonoBehaviour
{
    public schulter9() {}
    public virtual void Update()
    {
        UnityEngine.GameObject gameObject = UnityEngine.GameObject.Find("Halter9Object");
        float eulerAngles = gameObject.transform.eulerAngles.z;
        float num = base.transform.eulerAngles.z;
        object obj2 = UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityEngine.GameObject.Find("GondelkreuzObject").GetComponent("Gondeldrehung"), "rotation");
        object obj3 = UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityEngine.GameObject.Find("RestObject").GetComponent("Plattendrehung"), "rotation");
        float y = UnityEngine.GameObject.Find("Gondel").transform.position.y;
        if (!(y >= 4.1f) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", obj3, 0.5f)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThan", obj3, -0.5f)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", obj2, 1f)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThan", obj2, -1f)) && !(eulerAngles >= 1f) && !(num >= 1f) && UnityEngine.Input.GetKey("b"))
        {
            animation.Play("schulter9auf");
        }
        if (!(y >= 4.1f) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", obj3, 0.5f)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThan", obj3, -0.5f)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", obj2, 1f)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThan", obj2, -1f)) && !(num <= 101f) && !(eulerAngles <= 264f) && UnityEngine.Input.GetKey("n"))
        {
            animation.Play("schulter9zu");
        }
    }

    public virtual void Main()
    {
    }
}
