/*
 * Draws a status panel on every GUI pass: three indicator rows read by name from other components,
 * then a tower picture chosen by the gondola's exact height. Flags come back boxed from
 * UnityRuntimeServices.GetProperty, so a row draws nothing when its value is neither true nor
 * false.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GUIPT : MonoBehaviour
{
    public Texture FalseLight;

    public Texture TrueLight;

    public Texture GrauLight;

    public Texture turm_station;

    public Texture turm_basis;

    public Texture turm_unten;

    public Texture turm_mitte;

    public Texture turm_oben;

    public Texture backgr;

    public Texture layout;

    public virtual void OnGUI()
    {
        GUI.DrawTexture(new Rect(20, 0, 190, 120), layout);
        // motor comes from the AnlageAusEin component on the object of the same name.
        object motor = UnityRuntimeServices.GetProperty(GameObject.Find("AnlageAusEin").GetComponent("AnlageAusEin"), "motor");
        if (object.Equals(motor, true)) GUI.DrawTexture(new Rect(170, 8, 20, 20), TrueLight);
        if (object.Equals(motor, false)) GUI.DrawTexture(new Rect(170, 8, 20, 20), FalseLight);
        object bugelzu = UnityRuntimeServices.GetProperty(GameObject.Find("BugelObject1").GetComponent("Bugelreihe1"), "bugelzu");
        if (object.Equals(bugelzu, true)) GUI.DrawTexture(new Rect(170, 40, 20, 20), TrueLight);
        if (object.Equals(bugelzu, false)) GUI.DrawTexture(new Rect(170, 40, 20, 20), FalseLight);
        // schnell lights one of two rows and greys the other: true lights the row at y 72, false
        // the row at y 90.
        object schnell = UnityRuntimeServices.GetProperty(GameObject.Find("GondelObject").GetComponent("Hochfahrten"), "schnell");
        if (object.Equals(schnell, true))
        {
            GUI.DrawTexture(new Rect(170, 72, 20, 20), TrueLight);
            GUI.DrawTexture(new Rect(170, 90, 20, 20), GrauLight);
        }

        if (object.Equals(schnell, false))
        {
            GUI.DrawTexture(new Rect(170, 90, 20, 20), TrueLight);
            GUI.DrawTexture(new Rect(170, 72, 20, 20), GrauLight);
        }

        float hoehe = GameObject.Find("GondelObject").transform.position.y;
        // backgr is drawn first, so while the height matches none of the five values, as during a
        // ride, only the background shows.
        GUI.DrawTexture(new Rect(20, 120, 150, 200), backgr);
        if (hoehe == 5.03145f) GUI.DrawTexture(new Rect(20, 120, 150, 200), turm_station);
        if (hoehe == 5.692112f) GUI.DrawTexture(new Rect(20, 120, 150, 200), turm_basis);
        if (hoehe == 13.15754f) GUI.DrawTexture(new Rect(20, 120, 150, 200), turm_unten);
        if (hoehe == 32.96879f) GUI.DrawTexture(new Rect(20, 120, 150, 200), turm_mitte);
        if (hoehe == 62.75676f) GUI.DrawTexture(new Rect(20, 120, 150, 200), turm_oben);
    }
}
