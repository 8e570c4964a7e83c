/*
 * Drives a button that plays a basis clip on gondel from one of three exact heights, only while
 * Hochfahrten.schnell and AnlageAusEin.motor are both true. Each height picks a gondel clip, a
 * matching zeiger clip and a delay after which the button returns to normal. Holding c while one
 * of those clips is enabled shows the same pressed look.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Gruppe4 : MonoBehaviour {
    public Material normal;
    public Material gedruckt;

    public GameObject gondel;

    public AudioClip fallvu_basis;
    public GameObject zeiger;

	// Use this for initialization
	void Start () {renderer.material = normal;}

    void OnMouseDown()
    {
        float position = gondel.transform.position.y;

        // With schnell false no branch matches, so a click does nothing; only the start from
        // 13.15754 plays the fallvu_basis sound.
        if (Hochfahrten.schnell == true && position == 13.15754f && AnlageAusEin.motor == true)
        {
            renderer.material = gedruckt;
            gondel.animation.Play("vu_basis");
            zeiger.animation.Play("fvu_basis");

            audio.clip = fallvu_basis;
            audio.Play();

            StartCoroutine(waiting3());
        }

        if (Hochfahrten.schnell == true && position == 32.96879f && AnlageAusEin.motor == true)
        {
            renderer.material = gedruckt;
            gondel.animation.Play("vm_basis");
            zeiger.animation.Play("fvm_basis");
            StartCoroutine(waiting4());
        }

        if (Hochfahrten.schnell == true && position == 62.75676f && AnlageAusEin.motor == true)
        {
            renderer.material = gedruckt;
            gondel.animation.Play("vo_basis");
            zeiger.animation.Play("fvo_basis");
            StartCoroutine(waiting6());
        }
    }

    void Update()
    {

        // Delays match the click path: vu_basis 3 seconds, vm_basis 4 seconds, vo_basis 6 seconds.
        if (Input.GetKey("c") && gondel.animation["vu_basis"].enabled == true)
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting3());
        }

        if (Input.GetKey("c") && gondel.animation["vm_basis"].enabled == true)
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting4());
        }

        if (Input.GetKey("c") && gondel.animation["vo_basis"].enabled == true)
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting6());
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

    public IEnumerator waiting6()
    {
        yield return new WaitForSeconds(6);
        renderer.material = normal;
    }

}
