/*
 * Each frame shows material AN while Bugelreihe1.bugelzu is true and AUS while it is false; Start
 * shows AN.
 */
using UnityEngine;
[System.Serializable]

public class Bugelkontrolllampen : MonoBehaviour {

public Material AN;
public Material AUS;



public void Start () {
	renderer.material = AN;
}



public void Update () {

var bugelgroß = Bugelreihe1.bugelzu;
	if (bugelgroß == true) renderer.material = AN;
	if (bugelgroß == false) renderer.material = AUS;

}


}
