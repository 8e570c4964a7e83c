/*
 * Each frame shows the gedruckt material while Bugelreihe1.bugelzu is true, otherwise normal.
 */
using UnityEngine;

public class FreigabeFußschalter : MonoBehaviour {

public Material normal;
public Material gedruckt;


void Update () {

	var bugelzusperr = Bugelreihe1.bugelzu;

if (bugelzusperr == true)  renderer.material = gedruckt; else renderer.material = normal;

}
}
