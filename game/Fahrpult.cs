/*
 * Acts as a clickable control that opens or closes all eight bugel objects together and swaps its
 * own GUI texture to match. Start caches the objects by scene name. OnMouseDown and Update read
 * two flags by name at call time: bugelzu from Bugelreihe1 on BugelObject1, and bugelfrei from
 * Basis on GondelObject. Nothing happens unless bugelfrei is true, and bugelzu then picks the auf
 * or zu animations.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Fahrpult : MonoBehaviour
{
    public Texture2D normal;

    public Texture2D gedruckt;

    public Texture2D layout;

    public GameObject bugel1;

    public GameObject bugel2;

    public GameObject bugel3;

    public GameObject bugel4;

    public GameObject bugel5;

    public GameObject bugel6;

    public GameObject bugel7;

    public GameObject bugel8;

    /// <summary>
    /// This overwrites any inspector assignments, so the eight named objects must exist in the
    /// scene when Start runs; OnMouseDown uses these fields without checks.
    /// </summary>
    public virtual void Start()
    {
        bugel1 = GameObject.Find("BugelObject1");
        bugel2 = GameObject.Find("BugelObject2");
        bugel3 = GameObject.Find("BugelObject3");
        bugel4 = GameObject.Find("BugelObject4");
        bugel5 = GameObject.Find("BugelObject5");
        bugel6 = GameObject.Find("BugelObject6");
        bugel7 = GameObject.Find("BugelObject7");
        bugel8 = GameObject.Find("BugelObject8");
    }

    public virtual void OnMouseDown()
    {
        // GetProperty looks the member up by name at runtime and returns it boxed, which is why
        // the tests below use object.Equals; any value other than true or false, null included,
        // matches neither branch.
        object bugelzusperre = UnityRuntimeServices.GetProperty(GameObject.Find("BugelObject1").GetComponent("Bugelreihe1"), "bugelzu");
        object bugelfreisperre = UnityRuntimeServices.GetProperty(GameObject.Find("GondelObject").GetComponent("Basis"), "bugelfrei");
        // Both flags are read once before either branch, so the branches exclude each other; e.g.
        // bugelzu true with bugelfrei true shows normal and plays every bugelNauf clip.
        if (object.Equals(bugelzusperre, true) && object.Equals(bugelfreisperre, true))
        {
            guiTexture.texture = normal;
            bugel1.animation.Play("bugel1auf");
            bugel2.animation.Play("bugel2auf");
            bugel3.animation.Play("bugel3auf");
            bugel4.animation.Play("bugel4auf");
            bugel5.animation.Play("bugel5auf");
            bugel6.animation.Play("bugel6auf");
            bugel7.animation.Play("bugel7auf");
            bugel8.animation.Play("bugel8auf");
        }

        if (object.Equals(bugelzusperre, false) && object.Equals(bugelfreisperre, true))
        {
            guiTexture.texture = gedruckt;
            bugel1.animation.Play("bugel1zu");
            bugel2.animation.Play("bugel2zu");
            bugel3.animation.Play("bugel3zu");
            bugel4.animation.Play("bugel4zu");
            bugel5.animation.Play("bugel5zu");
            bugel6.animation.Play("bugel6zu");
            bugel7.animation.Play("bugel7zu");
            bugel8.animation.Play("bugel8zu");
        }
    }

    public virtual void Update()
    {
        object bugelzusperre = UnityRuntimeServices.GetProperty(GameObject.Find("BugelObject1").GetComponent("Bugelreihe1"), "bugelzu");
        object bugelfreisperre = UnityRuntimeServices.GetProperty(GameObject.Find("GondelObject").GetComponent("Basis"), "bugelfrei");
        // Holding b only mirrors the texture choice of OnMouseDown and plays no animations.
        if (Input.GetKey("b") && object.Equals(bugelzusperre, true) && object.Equals(bugelfreisperre, true)) guiTexture.texture = normal;
        if (Input.GetKey("b") && object.Equals(bugelzusperre, false) && object.Equals(bugelfreisperre, true)) guiTexture.texture = gedruckt;
    }
}
