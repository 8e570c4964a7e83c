/*
 * Spins this object about its z axis at a rate held in a static field. R raises that rate and F
 * lowers it, but only while the child Gondel is above height 8 and its AufAb component reports
 * oben as true. The rate is clamped to ±20 and shown as a percentage on a GUIText. Near zero, V
 * turns the angle toward target and stops the spin.
 */
using UnityEngine;

[System.Serializable]
public class Überschlag : MonoBehaviour
{
    public float speed = 8.2f;
    [System.NonSerialized]
    public static float rotation = 0.0001f;
    public GUIText GuiUeberschlag;
    public int target;

    public virtual void Start()
    {
        GuiUeberschlag.material.color = Color.grey;
    }

    public virtual void Update()
    {
        float gondelhoch = transform.Find("Gondel").transform.position.y;
        var gondelOben = UnityScript.Lang.UnityRuntimeServices.GetProperty(transform.Find("Gondel").GetComponent("AufAb"), "oben");

        // Each if/else rotates whether or not its key is held, so every frame the object turns by
        // about twice the rate.
        if (gondelhoch > 8 && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(gondelOben, true) && Input.GetKey(KeyCode.R))
        {
            rotation += 0.05f;
            transform.Rotate(0, 0, rotation * Time.deltaTime);
        }
        else
        {
            transform.Rotate(0, 0, rotation * Time.deltaTime);
        }

        if (rotation > 20)
        {
            rotation = 20;
        }

        if (gondelhoch > 8 && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(gondelOben, true) && Input.GetKey(KeyCode.F))
        {
            rotation -= 0.05f;
            transform.Rotate(0, 0, rotation * Time.deltaTime);
        }
        else
        {
            transform.Rotate(0, 0, rotation * Time.deltaTime);
        }

        if (rotation < -20)
        {
            rotation = -20;
        }

        // GUI
        float teiler = 20 / rotation;
        // With the line above, this is rotation / 20 * 100. A rate of 10 shows 50 and -20 shows
        // -100; a rate of 0 makes teiler infinite, which shows 0.
        float prozent = 100 / teiler;
        GuiUeberschlag.text = (Mathf.Round(prozent)).ToString();

        // reset
        if (rotation < 1.2f && rotation > -1.2f && Input.GetKey(KeyCode.V))
        {
            var restobject = GameObject.Find("RestObject");
            float thisY = restobject.transform.eulerAngles.y;
            // Moves the z angle toward target by at most speed degrees per second, the shorter way
            // around. The y angle is copied from RestObject.
            float thisZ = Mathf.MoveTowardsAngle(transform.eulerAngles.z, target, speed * Time.deltaTime);
            transform.eulerAngles = new Vector3(0, thisY, thisZ);
            rotation = 0;
        }
    }

    public virtual void Main()
    {
    }
}
