/*
 * Mutes this object's audio every frame while the static AnlageAusEin.motor is false.
 */
using UnityEngine;

[System.Serializable]
public class Motorsound : MonoBehaviour {
	public AudioClip motorsound;
	public void Update(){
		var motor = AnlageAusEin.motor;
		if (motor == false) audio.mute = true;
		else audio.mute = false;
	}
}
