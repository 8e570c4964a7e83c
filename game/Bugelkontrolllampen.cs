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

var bugelzu = Bugelreihe1.bugelzu;
	if (bugelzu == true) renderer.material = AN;
	if (bugelzu == false) renderer.material = AUS;

}


}
