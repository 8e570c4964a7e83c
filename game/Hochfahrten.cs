/*
 * Starts the gondola's upward rides from keyboard input and plays ride sounds. The static schnell
 * flag is shared by all instances and read by other components through GetProperty; r and f set
 * it. Update plays a ride only when the motor flag of AnlageAusEin is true and the y position
 * equals one of three exact heights, so a new command is taken only while the gondola rests at
 * such a height.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Hochfahrten : MonoBehaviour
{
    [NonSerialized]
    public static bool schnell = true;

    public AudioClip hoch;

    public AudioClip hochlang;

    public virtual void Update()
    {
        // f is checked after r, so holding both leaves schnell false.
        if (Input.GetKey("r")) schnell = true;
        if (Input.GetKey("f")) schnell = false;
        float hoehe = transform.position.y;
        object motor = UnityRuntimeServices.GetProperty(GameObject.Find("AnlageAusEin").GetComponent("AnlageAusEin"), "motor");
        if (schnell == true && hoehe == 5.692112f && Input.GetKey("w") && object.Equals(motor, true)) animation.Play("vbhoch_schnell_oben");
        if (schnell == true && hoehe == 5.692112f && Input.GetKey("s") && object.Equals(motor, true)) animation.Play("vbhoch_schnell_mitte");
        if (schnell == true && hoehe == 5.692112f && Input.GetKey("x") && object.Equals(motor, true)) animation.Play("vbhoch_schnell_unten");
        // This LeftShift rule ignores schnell and comes before the langsam rules, so with schnell
        // false and w held the langsam clip is played last and wins.
        if (hoehe == 5.692112f && Input.GetKey("w") && Input.GetKey(KeyCode.LeftShift) && object.Equals(motor, true)) animation.Play("vbhoch_schnell_obenabsacken");
        if (schnell == true && hoehe == 13.15754f && Input.GetKey("w") && object.Equals(motor, true)) animation.Play("vuhoch_schnell_oben");
        if (schnell == true && hoehe == 13.15754f && Input.GetKey("s") && object.Equals(motor, true)) animation.Play("vuhoch_schnell_mitte");
        if (schnell == true && hoehe == 32.96879f && Input.GetKey("w") && object.Equals(motor, true)) animation.Play("vmhoch_schnell_oben");
        if (schnell == false && hoehe == 5.692112f && Input.GetKey("w") && object.Equals(motor, true))
        {
            animation.Play("vbhoch_langsam_oben");
            // Only this rule switches the audio here; the other rides play no sound from Update.
            audio.clip = hochlang;
            audio.Play();
        }

        if (schnell == false && hoehe == 5.692112f && Input.GetKey("s") && object.Equals(motor, true)) animation.Play("vbhoch_langsam_mitte");
        if (schnell == false && hoehe == 5.692112f && Input.GetKey("x") && object.Equals(motor, true)) animation.Play("vbhoch_langsam_unten");
        if (schnell == false && hoehe == 13.15754f && Input.GetKey("w") && object.Equals(motor, true)) animation.Play("vuhoch_langsam_oben");
        if (schnell == false && hoehe == 13.15754f && Input.GetKey("s") && object.Equals(motor, true)) animation.Play("vuhoch_langsam_mitte");
        if (schnell == false && hoehe == 32.96879f && Input.GetKey("w") && object.Equals(motor, true)) animation.Play("vmhoch_langsam_oben");
    }

    /// <summary>
    /// Each sound method replaces the current clip and restarts playback from the beginning.
    /// </summary>
    public virtual void fahrsoundhochAN()
    {
        audio.clip = hoch;
        audio.Play();
    }

    public virtual void fahrsoundhochAUS()
    {
        audio.Stop();
    }

    public virtual void fahrsoundhochlangAN()
    {
        audio.clip = hochlang;
        audio.Play();
    }
}
