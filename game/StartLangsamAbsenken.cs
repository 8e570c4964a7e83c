/*
 * Handles a lowering button. A click plays one of three lowering clips on gondel, chosen by its
 * exact height (62.75676, 32.96879 or 13.15754), plus a zeiger clip, while AnlageAusEin.motor is
 * true. Unlike the ride buttons, it does not check Hochfahrten.schnell. The button shows gedruckt
 * for 60, 30 or 13 seconds, and holding y while a lowering clip is enabled shows the same look.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StartLangsamAbsenken : MonoBehaviour {
    public Material normal;
    public Material gedruckt;

    public GameObject gondel;
    public GameObject zeiger;

    // Use this for initialization
    void Start () {renderer.material = normal;}

    void OnMouseDown()
    {
        float position = gondel.transform.position.y;

        // Height is read once and the three exact values differ, so at most one branch runs.
        if (position == 62.75676f && AnlageAusEin.motor == true)
        {
            renderer.material = gedruckt;
            absenkenoben();
            zeiger.animation.Play("fvo_basisabsenken");

            StartCoroutine(waiting60());
        }

        

        if (position == 32.96879f && AnlageAusEin.motor == true)
        {
            renderer.material = gedruckt;
            absenkenmitte();
            zeiger.animation.Play("fvo_mitteabsenken");

            StartCoroutine(waiting30());

        }


        if (position == 13.15754f && AnlageAusEin.motor == true)
        {
            renderer.material = gedruckt;
            absenkenunten();
            zeiger.animation.Play("fvo_untenabsenken");

            StartCoroutine(waiting13());
        }
    }

    void Update()
    {

        // Each key check uses the gondel clip started by the matching helper below, with the same
        // delay, e.g. vm_absenken with 30 seconds.
        if (Input.GetKey("y") && gondel.animation["vo_absenken"].enabled == true)
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting60());
        }

        if (Input.GetKey("y") && gondel.animation["vm_absenken"].enabled == true)
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting30());
        }

        if (Input.GetKey("y") && gondel.animation["vu_absenken"].enabled == true)
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting13());
        }
    }
    /// <summary>
    /// The helpers only start the gondel clip; the caller plays the zeiger clip.
    /// </summary>
    public void absenkenoben()
    {
        gondel.animation.Play("vo_absenken");
    }

    public void absenkenmitte()
    {
        gondel.animation.Play("vm_absenken");
    }

    public void absenkenunten()
    {
        gondel.animation.Play("vu_absenken");
    }



    public IEnumerator waiting60()
    {
        yield return new WaitForSeconds(60);
        renderer.material = normal;
    }

    public IEnumerator waiting30()
    {
        yield return new WaitForSeconds(30);
        renderer.material = normal;
    }

    public IEnumerator waiting13()
    {
        yield return new WaitForSeconds(13);
        renderer.material = normal;
    }
}
