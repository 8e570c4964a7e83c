/*
 * Handles the button for the Basis_auf clip: a click while gondel sits exactly at 5.03145, with
 * motor, bugelzu and BugelNEU.funzfrei true, plays it and shows gedruckt for 4 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

public class ch : MonoBehaviour {
    public Material normal;
    public Material gedruckt;

    public GameObject gondel;

	// Use this for initialization
	void Start () {renderer.material = normal; }

    void OnMouseDown()
    {

        float position = gondel.transform.position.y;
        var bugelzu = UnityRuntimeServices.GetProperty(GameObject.Find("BugelObject1").GetComponent("Bugelreihe1"), "bugelzu");

        if (position == 5.03145f && AnlageAusEin.motor == true && object.Equals(bugelzu, true) && BugelNEU.funzfrei == true)
        {
            renderer.material = gedruckt;
            gondel.animation.Play("Basis_auf");

            StartCoroutine(waiting4());
        }
    }

    void Update()
    {

        // Holding q while Basis_auf is enabled gives the same 4-second look; this does not start
        // the clip itself.
        if (Input.GetKey("q") && gondel.animation["Basis_auf"].enabled == true)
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
