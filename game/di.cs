/*
 * Spins this object about its y axis at rotation degrees per second and sets the pose of
 * schalter3. Releasing l at rotation 0 sets rotation to 10, and BackQuote at exactly 10 stops the
 * spin and resets the switch.
 */
using System;
using UnityEngine;

[Serializable]
public class di : MonoBehaviour
{
    public float rotation;

    public GameObject schalter3;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        Vector3 winkel;
        if (Input.GetKeyUp("l") && rotation == 0)
        {
            // eulerAngles returns a copy, so each axis is set by reading the vector, changing one
            // component and writing it back.
            winkel = schalter3.transform.eulerAngles;
            winkel.x = -17.60419f;
            schalter3.transform.eulerAngles = winkel;
            winkel = schalter3.transform.eulerAngles;
            winkel.y = 72.09448f;
            schalter3.transform.eulerAngles = winkel;
            winkel = schalter3.transform.eulerAngles;
            winkel.z = 5.581076f;
            schalter3.transform.eulerAngles = winkel;
            rotation = 10;
            transform.Rotate(0, rotation * Time.deltaTime, 0);
        }
        else
        {
            // Rotation runs every frame from either branch; at rotation 10 and 60 fps each frame
            // turns about 0.17 degrees, a full turn every 36 s.
            transform.Rotate(0, rotation * Time.deltaTime, 0);
        }

        if (rotation > 10) rotation = 10;
        if (Input.GetKeyDown(KeyCode.BackQuote) && rotation == 10)
        {
            rotation = 0;
            winkel = schalter3.transform.eulerAngles;
            winkel.x = 0;
            schalter3.transform.eulerAngles = winkel;
            winkel = schalter3.transform.eulerAngles;
            winkel.y = 0;
            schalter3.transform.eulerAngles = winkel;
            winkel = schalter3.transform.eulerAngles;
            winkel.z = 18.441f;
            schalter3.transform.eulerAngles = winkel;
        }
    }
}
