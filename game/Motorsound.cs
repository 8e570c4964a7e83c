using UnityEngine;

[System.Serializable]
public class Motorsound : MonoBehaviour {
	public AudioClip motorsound;
	public void Update(){
		var motorLicht = AnlageAusEin.motor;
		if (motorLicht == false) audio.mute = true;
		else audio.mute = false;
	}
}
