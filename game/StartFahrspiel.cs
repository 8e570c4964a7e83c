/*
 * Starts a driving ride. A click while gondel is exactly at 5.03145, with bugelzu, motor and
 * BugelNEU.funzfrei true, plays Auto1 or Auto2 on gondel and the matching zeiger clip, chosen by
 * figur1. The button shows gedruckt for the ride's delay, 37 seconds for Auto1 and 53 for Auto2.
 * Holding v while any gondel clip plays shows the same look, with the delay picked by figur1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

public class StartFahrspiel : MonoBehaviour {
    public Material normal;
    public Material gedruckt;

    public GameObject gondel;
    public GameObject motor;
    public GameObject zeiger;

	// Use this for initialization
	void Start () {renderer.material = normal;}
	
	// Update is called once per frame
	void Update () {

        // figur1 is read by name from gondel's AutoFahrfiguren component; as an object it is
        // matched with object.Equals, so a null value starts no timer.
        var figur1Auto = UnityRuntimeServices.GetProperty(gondel.GetComponent("AutoFahrfiguren"), "figur1");

        if (Input.GetKey("v") && gondel.animation.isPlaying && object.Equals(figur1Auto, true))
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting1());
        }

        if (Input.GetKey("v") && gondel.animation.isPlaying && object.Equals(figur1Auto, false))
        {
            renderer.material = gedruckt;
            StartCoroutine(waiting2());
        }
	}

    public IEnumerator waiting1()
    {
        yield return new WaitForSeconds(37);
        renderer.material = normal;
    }

    public IEnumerator waiting2()
    {
        yield return new WaitForSeconds(53);
        renderer.material = normal;
    }
	

    void OnMouseDown()
    {
        var bugelzu = UnityRuntimeServices.GetProperty(GameObject.Find("BugelObject1").GetComponent("Bugelreihe1"), "bugelzu");
        var anlage = UnityRuntimeServices.GetProperty(GameObject.Find("AnlageAusEin").GetComponent("AnlageAusEin"), "motor");

        // Here figur1 comes from the object named GondelObject, not from the gondel field used in
        // Update.
        var figur1 = UnityRuntimeServices.GetProperty(GameObject.Find("GondelObject").GetComponent("AutoFahrfiguren"), "figur1");

        if (gondel.transform.position.y == 5.03145f && object.Equals(bugelzu, true)
            && object.Equals(figur1, true) && object.Equals(anlage, true)  && BugelNEU.funzfrei == true) 
        {
            gondel.animation.Play("Auto1");
            zeiger.animation.Play("fAuto1");
            renderer.material = gedruckt;
            StartCoroutine(waiting1());
        }



        // figur1 is read once, so only one of the two rides can start per click.
        if ((gondel.transform.position.y == 5.03145f && object.Equals(bugelzu, true)
            && object.Equals(figur1, false) && object.Equals(anlage, true) && BugelNEU.funzfrei == true)) 
        {
            gondel.animation.Play("Auto2");
            zeiger.animation.Play("fAuto2");
            renderer.material = gedruckt;
            StartCoroutine(waiting2());
        }
        
    }
}
