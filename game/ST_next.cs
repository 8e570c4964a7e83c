/*
 * Moves to the next track when the object is clicked or the right arrow is pressed. Both inputs
 * call next, which works on the key, viewKey and music fields of the main camera's ST_main
 * component, looked up by name, and then swaps the camera's audio clip.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ST_next : MonoBehaviour
{
	private bool isPl;

	public virtual void OnMouseDown()
	{
		next();
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.RightArrow))
		{
			next();
		}
	}

	public virtual void next()
	{
		// Records whether audio was running before the clip is replaced, so playback restarts only
		// if it was already on.
		isPl = Camera.main.audio.isPlaying;
		RuntimeServices.SetProperty(Camera.main.GetComponent("ST_main"), "key", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "key"), 1));
		// Wraps back to zero once key reaches music's length: with three clips, key 2 becomes 3
		// and is reset to 0.
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "key"), UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "music"), "length"))))
		{
			RuntimeServices.SetProperty(Camera.main.GetComponent("ST_main"), "key", 0);
		}
		RuntimeServices.SetProperty(Camera.main.GetComponent("ST_main"), "viewKey", UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "key"));
		Camera.main.audio.clip = (AudioClip)RuntimeServices.Coerce(RuntimeServices.GetSlice(Camera.main.GetComponent("ST_main"), "music", new object[] { UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "key") }), typeof(AudioClip));
		if (isPl)
		{
			Camera.main.audio.Play();
		}
	}
}
