[System.Serializable]
public class schulter9 : UnityEngine.MonoBehaviour
{
    public schulter9() {}
    public virtual void Update()
    {
        UnityEngine.GameObject gameObject = UnityEngine.GameObject.Find("Halter9Object");
        float eulerAngles = gameObject.transform.eulerAngles.z;
        float num = base.transform.eulerAngles.z;
        object obj2 = UnityScript.Lang.UnityRuntimeServices.GetProperty((object) ((UnityEngine.Component) UnityEngine.GameObject.Find("GondelkreuzObject").GetComponent("Gondeldrehung")), "rotation");
        object obj3 = UnityScript.Lang.UnityRuntimeServices.GetProperty((object) ((UnityEngine.Component) UnityEngine.GameObject.Find("RestObject").GetComponent("Plattendrehung")), "rotation");
        float y = UnityEngine.GameObject.Find("Gondel").transform.position.y;
        if (!(y >= 4.1f) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", (object) obj3, (object) 0.5f)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThan", (object) obj3, (object) (-0.5f))) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", (object) obj2, (object) 1f)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThan", (object) obj2, (object) (-1f))) && !(eulerAngles >= 1f) && !(num >= 1f) && UnityEngine.Input.GetKey("b"))
        {
            ((UnityEngine.Component)this).animation.Play("schulter9auf");
        }
        if (!(y >= 4.1f) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", (object) obj3, (object) 0.5f)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThan", (object) obj3, (object) (-0.5f))) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", (object) obj2, (object) 1f)) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThan", (object) obj2, (object) (-1f))) && !(num <= 101f) && !(eulerAngles <= 264f) && UnityEngine.Input.GetKey("n"))
        {
            ((UnityEngine.Component)this).animation.Play("schulter9zu");
        }
    }

    public virtual void Main()
    {
    }
}
