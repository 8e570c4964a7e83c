/*
 * Handles a button that starts an upward ride of gondel together with a matching zeiger clip. A
 * click picks the clip pair from gondel's exact current height (5.692112, 13.15754 or 32.96879)
 * and from Hochfahrten.schnell, but only while AnlageAusEin.motor is true. The button shows
 * gedruckt, and a coroutine resets it to normal after a delay tied to that clip. Holding w while
 * one of those gondel clips is enabled shows the same pressed look with the same delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Gruppe3 : MonoBehaviour {
    /// <summary>
    /// normal is the idle look and gedruckt the pressed look; each waiting coroutine ends by
    /// setting normal.
    /// </summary>
    public Material normal;
    public Material gedruckt;

    public GameObject gondel;

    public AudioClip hoch;
    public AudioClip hochlang;
    public GameObject zeiger;

    
	// Use this for initialization
	void Start () {renderer.material = normal;}
	
	void OnMouseDown () 
    {
        // Height is read once into a local, and the six branches pair three exact heights with
        // schnell true or false, so at most one branch runs per click; any other height does
        // nothing.
        float position = gondel.transform.position.y;

        if (Hochfahrten.schnell == true && position == 5.692112f && AnlageAusEin.motor == true)
        {
            renderer.material = gedruckt;
            gondel.animation.Play("vbhoch_schnell_oben");
            zeiger.animation.Play("fvbhoch_schnell_oben");
            StartCoroutine(waiting12());
        }

        // Only the slow ride from 5.692112 also plays hochlang through this object's AudioSource;
        // its 24-second delay is twice the 12 seconds of the fast ride from the same height.
        if (Hochfahrten.schnell == false && position == 5.692112f && AnlageAusEin.motor == true)
        {
            renderer.material = gedruckt;
            gondel.animation.Play("vbhoch_langsam_oben");
            zeiger.animation.Play("fvbhoch_langsam_oben");


            audio.clip = hochlang;
            audio.Play();
            
            StartCoroutine(waiting24());
        }

        if (Hochfahrten.schnell == true && position == 13.15754f && AnlageAusEin.motor == true)
        {
            renderer.material = gedruckt;
            gondel.animation.Play("vuhoch_schnell_oben");
            zeiger.animation.Play("fvuhoch_schnell_oben");
            StartCoroutine(waiting9());
        }

        if (Hochfahrten.schnell == false && position == 13.15754f && AnlageAusEin.motor == true)
        {
            renderer.material = gedruckt;
            gondel.animation.Play("vuhoch_langsam_oben");
            zeiger.animation.Play("fvuhoch_langsam_oben");
            StartCoroutine(waiting18());
        }

        if (Hochfahrten.schnell == true && position == 32.96879f && AnlageAusEin.motor == true)
        {
            renderer.material = gedruckt;
            gondel.animation.Play("vmhoch_schnell_oben");
            zeiger.animation.Play("fvmhoch_schnell_oben");
            StartCoroutine(waiting6());
        }

        if (Hochfahrten.schnell == false && position == 32.96879f && AnlageAusEin.motor == true)
        {
            renderer.material = gedruckt;
            gondel.animation.Play("vmhoch_langsam_oben");
            zeiger.animation.Play("fvmhoch_langsam_oben");
            
            StartCoroutine(waiting12());
        }

    }

    void Update()
    {

        // Each clip is looked up by name in gondel's Animation, and each delay matches the one the
        // click path uses for that clip, e.g. vuhoch_langsam_oben gives 18 seconds in both.
        if (Input.GetKey("w") && gondel.animation["vbhoch_schnell_oben"].enabled == true)
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting12());
        }

        if (Input.GetKey("w") && gondel.animation["vbhoch_langsam_oben"].enabled == true)
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting24());
        }

        if (Input.GetKey("w") && gondel.animation["vuhoch_schnell_oben"].enabled == true)
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting9());
        }

        if (Input.GetKey("w") && gondel.animation["vuhoch_langsam_oben"].enabled == true)
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting18());
        }

        if (Input.GetKey("w") && gondel.animation["vmhoch_schnell_oben"].enabled == true)
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting6());
        }

        if (Input.GetKey("w") && gondel.animation["vmhoch_langsam_oben"].enabled == true)
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting12());
        }
    }

    /// <summary>
    /// Each coroutine waits a fixed number of seconds and then sets normal; started coroutines are
    /// not stopped, so the first to finish ends the pressed look unless Update sets it again.
    /// </summary>
    public IEnumerator waiting12()
    {
        yield return new WaitForSeconds(12);
        renderer.material = normal;
    }

    public IEnumerator waiting9()
    {
        yield return new WaitForSeconds(9);
        renderer.material = normal;
    }

    public IEnumerator waiting6()
    {
        yield return new WaitForSeconds(6);
        renderer.material = normal;
    }

    public IEnumerator waiting24()
    {
        yield return new WaitForSeconds(24);
        renderer.material = normal;
    }

    public IEnumerator waiting18()
    {
        yield return new WaitForSeconds(18);
        renderer.material = normal;
    }
}
