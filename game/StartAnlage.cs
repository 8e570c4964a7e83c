/*
 * Copies the motor property of the AnlageAusEin object onto this renderer every frame: gedruckt
 * for true, normal for false, and no change for null or any other value.
 */
using UnityEngine;
using UnityScript.Lang;

public class StartAnlage : MonoBehaviour {
    public Material normal;
    public Material gedruckt;

	// Update is called once per frame
	void Update () 
    {
        var anlage = UnityRuntimeServices.GetProperty(GameObject.Find("AnlageAusEin").GetComponent("AnlageAusEin"), "motor");

        if (object.Equals(anlage, true))
        renderer.material = gedruckt;

        if (object.Equals(anlage, false))
        renderer.material = normal;
	}
}
