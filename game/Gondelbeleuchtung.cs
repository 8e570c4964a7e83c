/// <summary>
/// Sets this object's renderer material to AN while key 7 is held and to AUS while 8 is held. Since
/// 8 is checked second, holding both leaves AUS.
/// </summary>
[System.Serializable]
public class Gondelbeleuchtung : UnityEngine.MonoBehaviour
{
    public UnityEngine.Material AUS;
    public UnityEngine.Material AN;
    public bool test;
    public Gondelbeleuchtung() {}
    public virtual void Update()
    {
        if ((UnityEngine.Input.GetKey("7")))
        {
            renderer.material = this.AN;
        }

        if ((UnityEngine.Input.GetKey("8")))
        {
            renderer.material = this.AUS;
        }
    }

    public virtual void Main()
    {
    }
}
