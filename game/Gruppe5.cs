/*
 * Handles a button for the vm_unten and vo_unten clips. A click from height 32.96879 or 62.75676
 * plays the gondel and zeiger clip pair when schnell and motor are true. The d key shows the
 * pressed look while either clip is enabled.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Gruppe5 : MonoBehaviour {
    public Material normal;
    public Material gedruckt;

    public GameObject gondel;

    public AudioClip fallvo_m;
    public GameObject zeiger;

	// Use this for initialization
	void Start () {renderer.material = normal;}

    void OnMouseDown()
    {
        float position = gondel.transform.position.y;

        // Only the start from 32.96879 plays fallvo_m, with a 3-second pressed look; the start
        // from 62.75676 is silent and lasts 4 seconds.
        if (Hochfahrten.schnell == true && position == 32.96879f && AnlageAusEin.motor == true)
        {
            renderer.material = gedruckt;
            gondel.animation.Play("vm_unten");
            zeiger.animation.Play("fvm_unten");

            audio.clip = fallvo_m;
            audio.Play();

            StartCoroutine(waiting3());
        }


        if (Hochfahrten.schnell == true && position == 62.75676f && AnlageAusEin.motor == true)
        {
            renderer.material = gedruckt;
            gondel.animation.Play("vo_unten");
            zeiger.animation.Play("fvo_unten");
            StartCoroutine(waiting4());
        }

        
    }

    void Update()
    {

        if (Input.GetKey("d") && gondel.animation["vm_unten"].enabled == true)
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting3());
        }

        if (Input.GetKey("d") && gondel.animation["vo_unten"].enabled == true)
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting4());
        }
    }

    public IEnumerator waiting3()
    {
        yield return new WaitForSeconds(3);
        renderer.material = normal;
    }

    public IEnumerator waiting4()
    {
        yield return new WaitForSeconds(4);
        renderer.material = normal;
    }
}
