/*
 * Mirrors the figur1 selector: a click sets AutoFahrfiguren.figur1 false and shows pressed, and
 * each frame forces normal while the flag is true, so selecting one selector clears the other's
 * look.
 */
using UnityEngine;


public class SelektionAuto2 : MonoBehaviour {
    public Material normal;
    public Material gedruckt;


	// Use this for initialization
	void Start () {renderer.material = normal;}
	
	// Update is called once per frame
	void Update () {


        if (Input.GetKey("t"))
            renderer.material = normal;
        if (Input.GetKey("g"))
            renderer.material = gedruckt;
        if (AutoFahrfiguren.figur1 == true)
        renderer.material = normal;
	}

    void OnMouseDown()
    {
        renderer.material = gedruckt;
        AutoFahrfiguren.figur1 = false;
    }
}
