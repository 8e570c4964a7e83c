/*
 * Loads the first .ogg file from the Music folder under the data path as this object's clip, then
 * lets Z start or unmute it and U mute it, posing schalter12 to match. The code never stops
 * playback, only mutes it, so Z resumes wherever the song has got to. Volume drops to 0.2 while
 * the jingle or horn object plays or Insert is held.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MusikAustausch : MonoBehaviour {
	public string[] GetMusicOGGFiles;
	public WWW OpenMusicFiles;
	public GameObject schalter12;
	
	public IEnumerator Start () 
	{
		// Needs at least one .ogg file there; with none, oggFiles[0] throws and no clip is
		// assigned.
		string[] oggFiles = System.IO.Directory.GetFiles(Application.dataPath + "/Music/", "*.ogg");
		OpenMusicFiles = new WWW("file://" + oggFiles[0]);
		yield return OpenMusicFiles;
		audio.clip = OpenMusicFiles.audioClip;
	}
	
	public void Update () 
	{
		Vector3 winkel;
		if ((!audio.isPlaying)&&(audio.clip != null)&&(audio.clip.isReadyToPlay) && (Input.GetKey(KeyCode.Z))) 
		{ 
			audio.mute = false;
			audio.Play();
			winkel = schalter12.transform.eulerAngles;
			winkel.x = -17.77551f;
			schalter12.transform.eulerAngles = winkel;
			winkel = schalter12.transform.eulerAngles;
			winkel.y = 74.03799f;
			schalter12.transform.eulerAngles = winkel;
			winkel = schalter12.transform.eulerAngles;
			winkel.z = 4.990469f;
			schalter12.transform.eulerAngles = winkel;
		}
		if (Input.GetKey(KeyCode.U))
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
		// Runs after the U block, so holding U and Z together leaves the audio unmuted.
		if (Input.GetKey(KeyCode.Z))
		{
			audio.mute = false;
			winkel = schalter12.transform.eulerAngles;
			winkel.x = -17.77551f;
			schalter12.transform.eulerAngles = winkel;
			winkel = schalter12.transform.eulerAngles;
			winkel.y = 74.03799f;
			schalter12.transform.eulerAngles = winkel;
			winkel = schalter12.transform.eulerAngles;
			winkel.z = 4.990469f;
			schalter12.transform.eulerAngles = winkel;
		}
		
		
		//Ansagemodus durch Anhupen und Jingle Anspielen:
		if (GameObject.Find("JingleObject").audio.isPlaying || GameObject.Find("HupeObject").audio.isPlaying || Input.GetKey(KeyCode.Insert)) audio.volume = 0.2f;
		else audio.volume = 1.0f;
		
	}
}
