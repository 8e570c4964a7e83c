/*
 * Stops the main camera's audio on click and clears ST_main's isPl flag.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ST_stop : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		RuntimeServices.SetProperty(Camera.main.GetComponent("ST_main"), "isPl", false);
		Camera.main.audio.Stop();
	}
}
