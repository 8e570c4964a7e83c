/*
 * Handles the button for the Basis_ab clip: a click while gondel is exactly at 5.692112 and
 * AnlageAusEin.motor is true plays it and shows gedruckt for 4 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Öffnen : MonoBehaviour {
    public Material normal;
    public Material gedruckt;

    public GameObject gondel;

	// Use this for initialization
	void Start () {renderer.material = normal; }

	void OnMouseDown () 
    {
        float position = gondel.transform.position.y;

        if (position == 5.692112f && AnlageAusEin.motor == true)
        {
            renderer.material = gedruckt;
            gondel.animation.Play("Basis_ab");
            StartCoroutine(waiting4());
        }
    }

    void Update()
    {

        // Holding the a key while Basis_ab is enabled repeats the pressed look with the same delay
        // but does not start the clip.
        if (Input.GetKey("a") && gondel.animation["Basis_ab"].enabled == true)
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting4());
        }

    }

    public IEnumerator waiting4()
    {
        yield return new WaitForSeconds(4);
        renderer.material = normal;
    }
}
