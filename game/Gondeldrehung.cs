/// <summary>
/// Spins this object around its Y axis at a shared static speed, rotation, in degrees per second,
/// and shows that speed in GuiGondel as a percent of plus or minus 40. E and D raise or lower the
/// speed by 0.1 per frame only while the geschlossen1 property of halter1 on Halter1Object equals
/// true. C turns the object toward target and zeroes the speed. While geschlossen1 equals false,
/// pressing Y sets 0.99 and releasing it sets 0.
/// </summary>
[System.Serializable]
public class Gondeldrehung : UnityEngine.MonoBehaviour
{
    public UnityEngine.GUIText GuiGondel;
    public int target;
    public float speed;
    public Gondeldrehung() {
        speed = 8.2f;
    }
    [System.NonSerialized]
    public static System.Single rotation;
    static Gondeldrehung() {
        rotation = 0.0001f;
    }
    public virtual void Start()
    {
        this.GuiGondel.material.color = UnityEngine.Color.grey;
    }

    public virtual void Update()
    {
        object schalter = UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityEngine.GameObject.Find("Halter1Object").GetComponent("halter1"), "geschlossen1");
        // Both branches call Rotate, and so does the matching pair below, so each frame turns the
        // object twice by rotation times deltaTime.
        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(schalter, true) && UnityEngine.Input.GetKey("e")))
        {
            Gondeldrehung.rotation = rotation + 0.1f;
            transform.Rotate(0f, (rotation * UnityEngine.Time.deltaTime), 0f);
        }
        else
        {
            transform.Rotate(0f, (rotation * UnityEngine.Time.deltaTime), 0f);
        }

        // The clamp comes after the increase, so the Rotate above already used the unclamped value
        // on this frame.
        if (!(rotation <= 40)) rotation = 40;
        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(schalter, true) && UnityEngine.Input.GetKey("d")))
        {
            Gondeldrehung.rotation = rotation - 0.1f;
            transform.Rotate(0f, (rotation * UnityEngine.Time.deltaTime), 0f);
        }
        else
        {
            transform.Rotate(0f, (rotation * UnityEngine.Time.deltaTime), 0f);
        }

        if (!(rotation >= -40)) rotation = -40;
        // With rotation 20, teiler is 2 and the text reads 50. At rotation 0, teiler becomes
        // infinity in float math and the text reads 0.
        float teiler = 40 / rotation;
        float prozent = 100 / teiler;
        this.GuiGondel.text = UnityEngine.Mathf.Round(prozent).ToString();
        float gondelHoehe = UnityEngine.GameObject.Find("Gondel").transform.position.y;
        // C is honoured only below height 5 on Gondel and with the speed strictly between -2.1 and
        // 2.1.
        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(schalter, true) && !(gondelHoehe >= 5)) && !(rotation >= 2.1f) && !(rotation <= -2.1f) && UnityEngine.Input.GetKey("c"))
        {
            System.Single winkel;
            winkel = UnityEngine.Mathf.MoveTowardsAngle(transform.eulerAngles.y, this.target, this.speed * UnityEngine.Time.deltaTime);
            transform.eulerAngles = new UnityEngine.Vector3(0f, winkel, 0f);
            Gondeldrehung.rotation = 0f;
        }

        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(schalter, false) && UnityEngine.Input.GetKeyDown("y"))
        {
            Gondeldrehung.rotation = 0.99f;
            transform.Rotate(0f, (rotation * UnityEngine.Time.deltaTime), 0f);
        }

        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(schalter, false) && UnityEngine.Input.GetKeyUp("y"))
        {
            Gondeldrehung.rotation = 0f;
            transform.Rotate(0f, (rotation * UnityEngine.Time.deltaTime), 0f);
        }
    }

    public virtual void Main()
    {
    }
}
