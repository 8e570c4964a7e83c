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
        object schalter = UnityScript.Lang.UnityRuntimeServices.GetProperty((object) ((UnityEngine.Component) UnityEngine.GameObject.Find("Halter1Object").GetComponent("halter1")), "geschlossen1");
        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(schalter, true) && UnityEngine.Input.GetKey("e")))
        {
            Gondeldrehung.rotation = rotation + 0.1f;
            ((UnityEngine.Component)this).transform.Rotate(0f, (rotation * UnityEngine.Time.deltaTime), 0f);
        }
        else
        {
            ((UnityEngine.Component)this).transform.Rotate(0f, (rotation * UnityEngine.Time.deltaTime), 0f);
        }

        if (!(rotation <= (float) 40)) rotation = (float) 40;
        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(schalter, true) && UnityEngine.Input.GetKey("d")))
        {
            Gondeldrehung.rotation = rotation - 0.1f;
            ((UnityEngine.Component)this).transform.Rotate(0f, (rotation * UnityEngine.Time.deltaTime), 0f);
        }
        else
        {
            ((UnityEngine.Component)this).transform.Rotate(0f, (rotation * UnityEngine.Time.deltaTime), 0f);
        }

        if (!(rotation >= (float) -40)) rotation = (float) -40;
        float abc = (float) (((float) 40) / rotation);
        float computer = (float) (((float) 100) / abc);
        this.GuiGondel.text = UnityEngine.Mathf.Round(computer).ToString();
        float y = UnityEngine.GameObject.Find("Gondel").transform.position.y;
        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(schalter, true) && !(y >= 5)) && !(rotation >= 2.1f) && !(rotation <= -2.1f) && UnityEngine.Input.GetKey("c"))
        {
            System.Single num3;
            num3 = UnityEngine.Mathf.MoveTowardsAngle(((UnityEngine.Component)this).transform.eulerAngles.y, (float) this.target, (float) this.speed * UnityEngine.Time.deltaTime);
            ((UnityEngine.Component)this).transform.eulerAngles = new UnityEngine.Vector3(0f, num3, 0f);
            Gondeldrehung.rotation = 0f;
        }

        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(schalter, false) && UnityEngine.Input.GetKeyDown("y"))
        {
            Gondeldrehung.rotation = 0.99f;
            ((UnityEngine.Component)this).transform.Rotate(0f, (rotation * UnityEngine.Time.deltaTime), 0f);
        }

        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(schalter, false) && UnityEngine.Input.GetKeyUp("y"))
        {
            Gondeldrehung.rotation = 0f;
            ((UnityEngine.Component)this).transform.Rotate(0f, (rotation * UnityEngine.Time.deltaTime), 0f);
        }
    }

    public virtual void Main()
    {
    }
}
