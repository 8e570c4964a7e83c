/*
 * Plays this button's clip on the main camera when it is clicked. Each frame the button is moved
 * vertically by the shared viewKey.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ST_selectMusic : MonoBehaviour
{
	public AudioClip music;

	private int key;

	public virtual void OnMouseDown()
	{
		// Starts the clip only if a different clip is set or nothing is marked playing, so
		// clicking the current track doesn't restart it.
		if (!(Camera.main.audio.clip == music) || !RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "isPl")))
		{
			Camera.main.audio.clip = music;
			Camera.main.audio.Play();
			RuntimeServices.SetProperty(Camera.main.GetComponent("ST_main"), "key", key);
			RuntimeServices.SetProperty(Camera.main.GetComponent("ST_main"), "isPl", true);
			RuntimeServices.SetProperty(Camera.main.GetComponent("ST_main"), "paused", false);
		}
	}

	public virtual void Update()
	{
		Vector3 result = transform.position;
		// y is viewKey minus key: with viewKey 3 and key 1, the button sits at y 2.
		result.y = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Addition", -key, UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "viewKey")));
		transform.position = result;
	}
}
