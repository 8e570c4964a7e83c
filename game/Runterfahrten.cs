/*
 * Plays drop animations on key presses, but only while AnlageAusEin.motor is on and the object's
 * height exactly equals one of three values, so at any height in between all keys are ignored.
 * Some drops also set and play a matching clip.
 */
using UnityEngine;

[System.Serializable]
public class Runterfahrten : MonoBehaviour {	
	public AudioClip fall;
	public AudioClip fallvo_m;
	public AudioClip fallvu_basis;
	
	public void Update(){
		var motorstatus = AnlageAusEin.motor;
		var hoehe = transform.position.y;
	
		
		// This is an exact float comparison, so a height of 62.75677 matches none of these checks.
		if ((hoehe == 62.75676f) && (Input.GetKey("e")) && (motorstatus == true )) {
			animation.Play("vo_mitte");
			audio.clip = fallvo_m;
			audio.Play();
		}
		if ((hoehe == 62.75676f) && (Input.GetKey("d")) && (motorstatus == true )) animation.Play("vo_unten");
		if ((hoehe == 62.75676f) && (Input.GetKey("c")) && (motorstatus == true )) animation.Play("vo_basis");
		if ((hoehe == 32.96879f) && (Input.GetKey("d")) && (motorstatus == true )) {
			animation.Play("vm_unten");
			audio.clip = fallvo_m;
			audio.Play();
		}
		if ((hoehe == 32.96879f) && (Input.GetKey("c")) && (motorstatus == true )) animation.Play("vm_basis");
		if ((hoehe == 13.15754f) && (Input.GetKey("c")) && (motorstatus == true )) {
			animation.Play("vu_basis");
			audio.clip = fallvu_basis;
			audio.Play();
		}
		
		if ((hoehe == 62.75676f) && (Input.GetKey("y")) && (motorstatus == true )) absenkenoben();
		if ((hoehe == 32.96879f) && (Input.GetKey("y")) && (motorstatus == true )) absenkenmitte();
		if ((hoehe == 13.15754f) && (Input.GetKey("y")) && (motorstatus == true )) absenkenunten();
		
	}	
	
	/// <summary>
	/// Replaces whatever clip a drop above has set with fall and plays it from the start.
	/// </summary>
	public void fahrsoundrunterAN(){
		audio.clip = fall;
		audio.Play();
	}
	
	public void fahrsoundrunterAUS(){
		audio.Stop();
	}
	
	public void absenkenoben(){
		animation.Play("vo_absenken");
	}
	
	public void absenkenmitte(){
		animation.Play("vm_absenken");
	}
	
	public void absenkenunten(){
		animation.Play("vu_absenken");
	}
	
}
