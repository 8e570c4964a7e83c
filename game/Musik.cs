using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Musik : MonoBehaviour
{
	public virtual void Update()
	{
		if (Input.GetKeyDown("z"))
		{
			float num = (float)-17.7755089;
			Vector3 eulerAngles = schalter12.transform.eulerAngles;
			float num2 = (eulerAngles.x = num);
			Vector3 euler = (schalter12.transform.eulerAngles = eulerAngles);
			float num3 = (float)74.0379944;
			Vector3 eulerAngles2 = schalter12.transform.eulerAngles;
			float num4 = (eulerAngles2.y = num3);
			Vector3 euler2 = (schalter12.transform.eulerAngles = eulerAngles2);
			float num5 = (float)4.99046898;
			Vector3 eulerAngles3 = schalter12.transform.eulerAngles;
			float num6 = (eulerAngles3.z = num5);
			Vector3 euler3 = (schalter12.transform.eulerAngles = eulerAngles3);
			audio.mute = false;
			PlayNextSong();
		}
		if (Input.GetKeyDown("u"))
		{
			audio.mute = true;
			int num7 = 0;
			Vector3 eulerAngles4 = schalter12.transform.eulerAngles;
			float num8 = (eulerAngles4.x = num7);
			Vector3 euler4 = (schalter12.transform.eulerAngles = eulerAngles4);
			int num9 = 0;
			Vector3 eulerAngles5 = schalter12.transform.eulerAngles;
			float num10 = (eulerAngles5.y = num9);
			Vector3 euler5 = (schalter12.transform.eulerAngles = eulerAngles5);
			float num11 = (float)18.441;
			Vector3 eulerAngles6 = schalter12.transform.eulerAngles;
			float num12 = (eulerAngles6.z = num11);
			Vector3 euler6 = (schalter12.transform.eulerAngles = eulerAngles6);
		}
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
		audio.clip = myPlaylist[nextSong];
		audio.Play();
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
