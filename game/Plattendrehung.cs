/// <summary>
/// Spins this object around Y at a shared static speed, rotation, in degrees per second, and shows
/// it in GuiPlatte as a percent of plus or minus 18. W and S step the speed by 0.05 per frame only
/// while geschlossen1 of halter1 on Halter1Object equals true. X turns the object toward target at
/// speed degrees per second and zeroes rotation. X is allowed only while Gondel is below height 5
/// and rotation lies strictly between -1.2 and 1.2.
/// </summary>
[System.Serializable]
public class Plattendrehung : UnityEngine.MonoBehaviour
{
    public UnityEngine.GUIText GuiPlatte;
    public int target;
    public float speed;
    public Plattendrehung() {
        speed = 5.2f;
    }
    [System.NonSerialized]
    public static System.Single rotation;
    static Plattendrehung() {
        rotation = 0.0001f;
    }
    public virtual void Start()
    {
        this.GuiPlatte.material.color = UnityEngine.Color.grey;
    }

    public virtual void Update()
    {
        object schalter = UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityEngine.GameObject.Find("Halter1Object").GetComponent("halter1"), "geschlossen1");
        // Both branches here and in the pair below call Rotate, so each frame turns the object by
        // two times rotation times deltaTime.
        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(schalter, true) && UnityEngine.Input.GetKey("w")))
        {
            Plattendrehung.rotation = rotation + 0.05f;
            transform.Rotate(0f, (rotation * UnityEngine.Time.deltaTime), 0f);
        }
        else
        {
            transform.Rotate(0f, (rotation * UnityEngine.Time.deltaTime), 0f);
        }

        if (!(rotation <= 18)) rotation = 18;
        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(schalter, true) && UnityEngine.Input.GetKey("s")))
        {
            Plattendrehung.rotation = rotation - 0.05f;
            transform.Rotate(0f, (rotation * UnityEngine.Time.deltaTime), 0f);
        }
        else
        {
            transform.Rotate(0f, (rotation * UnityEngine.Time.deltaTime), 0f);
        }

        if (!(rotation >= -18)) rotation = -18;
        // With rotation 9, teiler is 2 and the text reads 50. With -18, it reads -100.
        float teiler = 18 / rotation;
        float prozent = 100 / teiler;
        this.GuiPlatte.text = UnityEngine.Mathf.Round(prozent).ToString();
        float gondelHoehe = UnityEngine.GameObject.Find("Gondel").transform.position.y;
        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(schalter, true) && !(gondelHoehe >= 5)) && !(rotation >= 1.2f) && !(rotation <= -1.2f) && UnityEngine.Input.GetKey("x"))
        {
            System.Single winkel;
            winkel = UnityEngine.Mathf.MoveTowardsAngle(transform.eulerAngles.y, this.target, this.speed * UnityEngine.Time.deltaTime);
            transform.eulerAngles = new UnityEngine.Vector3(0f, winkel, 0f);
            Plattendrehung.rotation = 0f;
        }
    }

    public virtual void Main()
    {
    }
}
