/*
 * Drives animations on this object from the same height-and-key rules the Hochfahrten component
 * uses, with an f prefix on clip names and no motor check. Each frame it reads the y position of
 * GondelObject, schnell through Hochfahrten and bugelzu through Bugelreihe1, then tests every rule
 * in order. A rule fires only when the height equals one of a few exact values, so keys are taken
 * only while the gondola sits exactly there, not while it moves.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class FloorAnzeige : MonoBehaviour
{
    public virtual void Update()
    {	
        float hoehe = GameObject.Find("GondelObject").transform.position.y;
        object schnell = UnityRuntimeServices.GetProperty(GameObject.Find("GondelObject").GetComponent("Hochfahrten"), "schnell");
        object bugelzusperre = UnityRuntimeServices.GetProperty(GameObject.Find("BugelObject1").GetComponent("Bugelreihe1"), "bugelzu");
        // All rules are tested each frame, and animation.Play stops other clips on the same layer,
        // so when several match the last one wins; e.g. at 5.692112 with w and LeftShift held,
        // schnell true ends on fvbhoch_schnell_obenabsacken, while schnell false ends on
        // fvbhoch_langsam_oben, whose rule comes later.
        if (object.Equals(schnell, true) && hoehe == 5.692112f && Input.GetKey("w")) animation.Play("fvbhoch_schnell_oben");
        if (object.Equals(schnell, true) && hoehe == 5.692112f && Input.GetKey("s")) animation.Play("fvbhoch_schnell_mitte");
        if (object.Equals(schnell, true) && hoehe == 5.692112f && Input.GetKey("x")) animation.Play("fvbhoch_schnell_unten");
        if (hoehe == 5.692112f && Input.GetKey("w") && Input.GetKey(KeyCode.LeftShift)) animation.Play("fvbhoch_schnell_obenabsacken");
        if (object.Equals(schnell, true) && hoehe == 13.15754f && Input.GetKey("w")) animation.Play("fvuhoch_schnell_oben");
        if (object.Equals(schnell, true) && hoehe == 13.15754f && Input.GetKey("s")) animation.Play("fvuhoch_schnell_mitte");
        if (object.Equals(schnell, true) && hoehe == 32.96879f && Input.GetKey("w")) animation.Play("fvmhoch_schnell_oben");
        if (object.Equals(schnell, false) && hoehe == 5.692112f && Input.GetKey("w")) animation.Play("fvbhoch_langsam_oben");
        if (object.Equals(schnell, false) && hoehe == 5.692112f && Input.GetKey("s")) animation.Play("fvbhoch_langsam_mitte");
        if (object.Equals(schnell, false) && hoehe == 5.692112f && Input.GetKey("x")) animation.Play("fvbhoch_langsam_unten");
        if (object.Equals(schnell, false) && hoehe == 13.15754f && Input.GetKey("w")) animation.Play("fvuhoch_langsam_oben");
        if (object.Equals(schnell, false) && hoehe == 13.15754f && Input.GetKey("s")) animation.Play("fvuhoch_langsam_mitte");
        if (object.Equals(schnell, false) && hoehe == 32.96879f && Input.GetKey("w")) animation.Play("fvmhoch_langsam_oben");
        if (hoehe == 62.75676f && Input.GetKey("e")) animation.Play("fvo_mitte");
        if (hoehe == 62.75676f && Input.GetKey("d")) animation.Play("fvo_unten");
        if (hoehe == 62.75676f && Input.GetKey("c")) animation.Play("fvo_basis");
        if (hoehe == 32.96879f && Input.GetKey("d")) animation.Play("fvm_unten");
        if (hoehe == 32.96879f && Input.GetKey("c")) animation.Play("fvm_basis");
        if (hoehe == 13.15754f && Input.GetKey("c")) animation.Play("fvu_basis");
        // These two pick the clip by the static AutoFahrfiguren.figur1 and also need bugelzu true.
        if (hoehe == 5.03145f && Input.GetKey("v") && object.Equals(bugelzusperre, true) && AutoFahrfiguren.figur1 == true) animation.Play("fAuto1");
        if (hoehe == 5.03145f && Input.GetKey("v") && object.Equals(bugelzusperre, true) && AutoFahrfiguren.figur1 == false) animation.Play("fAuto2");
        // y plays a separate absenken clip from each of the three upper heights.
        if (hoehe == 62.75676f && Input.GetKey("y")) animation.Play("fvo_basisabsenken");
        if (hoehe == 32.96879f && Input.GetKey("y")) animation.Play("fvo_mitteabsenken");
        if (hoehe == 13.15754f && Input.GetKey("y")) animation.Play("fvo_untenabsenken");
    }
}
