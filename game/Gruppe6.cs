/*
 * Handles a single-case button: a click while gondel is exactly at 62.75676, with schnell and
 * motor true, plays vo_mitte and fvo_mitte, sounds fallvo_m and shows gedruckt for 3 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Gruppe6 : MonoBehaviour {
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

        if (Hochfahrten.schnell == true && position == 62.75676f && AnlageAusEin.motor == true)
        {
            renderer.material = gedruckt;
            gondel.animation.Play("vo_mitte");
            zeiger.animation.Play("fvo_mitte");

            audio.clip = fallvo_m;
            audio.Play();

            StartCoroutine(waiting3());
        }

        
    }

    void Update()
    {


        // Holding e while vo_mitte is enabled gives the same 3-second pressed look without
        // starting the clip.
        if (Input.GetKey("e") && gondel.animation["vo_mitte"].enabled == true)
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting3());
        }
    }

    public IEnumerator waiting3()
    {
        yield return new WaitForSeconds(3);
        renderer.material = normal;
    }
}
