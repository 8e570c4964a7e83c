/*
 * Toggles playback of the main camera's audio when clicked or when the Jump button is pressed.
 * Each frame it sets the button's GUITexture to the pause texture while audio plays and to the
 * play texture otherwise. The isPl, paused, key and viewKey state lives on the camera's ST_main
 * component.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ST_playPause : MonoBehaviour
{
	public Texture2D play;

	public Texture2D pause;

	public virtual void OnMouseDown()
	{
		pp();
	}

	public virtual void Update()
	{
		if (Camera.main.audio.isPlaying)
		{
			RuntimeServices.SetProperty(transform.GetComponent("GUITexture"), "texture", pause);
		}
		else
		{
			RuntimeServices.SetProperty(transform.GetComponent("GUITexture"), "texture", play);
		}
		if (Input.GetButtonDown("Jump"))
		{
			pp();
		}
	}

	public virtual void pp()
	{
		if (Camera.main.audio.isPlaying)
		{
			RuntimeServices.SetProperty(Camera.main.GetComponent("ST_main"), "paused", true);
			Camera.main.audio.Pause();
		}
		else
		{
			// When isPl is false, as after ST_stop, the clip at viewKey is loaded and made the
			// current key before playing; otherwise the paused clip just resumes.
			if (!RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "isPl")))
			{
				Camera.main.audio.clip = (AudioClip)RuntimeServices.Coerce(RuntimeServices.GetSlice(Camera.main.GetComponent("ST_main"), "music", new object[] { UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "viewKey") }), typeof(AudioClip));
				RuntimeServices.SetProperty(Camera.main.GetComponent("ST_main"), "key", UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "viewKey"));
				RuntimeServices.SetProperty(Camera.main.GetComponent("ST_main"), "isPl", true);
			}
			RuntimeServices.SetProperty(Camera.main.GetComponent("ST_main"), "paused", false);
			Camera.main.audio.Play();
		}
	}
}
