using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Musik : MonoBehaviour
{
	/// <summary>
	/// Each frame, 'z' turns schalter12 and starts the next song, 'u' mutes and turns it back, then
	/// the volume is set.
	/// </summary>
	public virtual void Update()
	{
		Vector3 winkel;
		if (Input.GetKeyDown("z"))
		{
			winkel = schalter12.transform.eulerAngles;
			winkel.x = -17.7755089f;
			schalter12.transform.eulerAngles = winkel;
			winkel = schalter12.transform.eulerAngles;
			winkel.y = 74.0379944f;
			schalter12.transform.eulerAngles = winkel;
			winkel = schalter12.transform.eulerAngles;
			winkel.z = 4.99046898f;
			schalter12.transform.eulerAngles = winkel;
			// Unmuting before PlayNextSong makes each 'z' press both restore sound and advance the
			// playlist.
			audio.mute = false;
			PlayNextSong();
		}
		if (Input.GetKeyDown("u"))
		{
			audio.mute = true;
			winkel = schalter12.transform.eulerAngles;
			winkel.x = 0;
			schalter12.transform.eulerAngles = winkel;
			winkel = schalter12.transform.eulerAngles;
			winkel.y = 0;
			schalter12.transform.eulerAngles = winkel;
			winkel = schalter12.transform.eulerAngles;
			winkel.z = 18.441f;
			schalter12.transform.eulerAngles = winkel;
		}
		// Ducks the music to 20 percent while either named object's audio plays or Insert is held.
		if (GameObject.Find("JingleObject").audio.isPlaying || GameObject.Find("HupeObject").audio.isPlaying || Input.GetKey(KeyCode.Insert))
		{
			audio.volume = 0.2f;
		}
		else
		{
			audio.volume = 1f;
		}
	}
	
	public virtual void PlayNextSong()
	{
		if (audio.isPlaying)
		{
			audio.Stop();
		}
		// Needs a non-empty myPlaylist and nextSong within its range.
		audio.clip = myPlaylist[nextSong];
		audio.Play();
		// Wraps around: with three clips, nextSong 2 plays the last clip and resets to 0.
		if (nextSong < Extensions.get_length(myPlaylist) - 1)
		{
			nextSong++;
		}
		else
		{
			nextSong = 0;
		}
	}
	
	public virtual void Main()
	{
	}
	
	public Musik()
	{
	}
	
	public AudioClip[] myPlaylist;
	
	public int nextSong;
	
	public GameObject schalter12;
}
