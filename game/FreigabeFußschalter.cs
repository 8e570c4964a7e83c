using UnityEngine;

public class FreigabeFußschalter : MonoBehaviour {

public Material normal;
public Material gedruckt;


void Update () {

var bugel = GameObject.Find("BugelObject1");     //Script Name liegt im GameObject BügelObject1
	var bugelscript = (Bugelreihe1)bugel.GetComponent("Bugelreihe1");
	var bugelzusperr = Bugelreihe1.bugelzu;

if (bugelzusperr == true)  renderer.material = gedruckt; else renderer.material = normal;

}
}
