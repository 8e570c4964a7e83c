/*
 * Shows whether AutoFahrfiguren.figur1 is selected: a click sets it true and shows the pressed
 * look, and each frame forces normal while it is false.
 */
using UnityEngine;


public class SelektionAuto1 : MonoBehaviour {
       public Material normal;
       public Material gedruckt;
    
	// Use this for initialization
	void Start () {renderer.material = gedruckt; }
	
	// Update is called once per frame
	void Update () 
    {
        if (Input.GetKey("t"))
            renderer.material = gedruckt;
        if (Input.GetKey("g"))
            renderer.material = normal;
        // Runs after the t and g checks, so while figur1 is false the t key cannot keep this
        // pressed.
        if (AutoFahrfiguren.figur1 == false)
        renderer.material = normal;
	}

    void OnMouseDown()
    {
        renderer.material = gedruckt;
        AutoFahrfiguren.figur1 = true;
    }
}
