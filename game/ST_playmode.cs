/*
 * Each click advances the play-mode index pm on the camera's ST_main. Each frame the index is
 * applied: looping is on only when pm is 1, and the button shows the texture at that index.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ST_playmode : MonoBehaviour
{
	public Texture2D[] pm;

	public int m;

	public ST_playmode()
	{
		m = 1;
	}

	public virtual void OnMouseDown()
	{
		RuntimeServices.SetProperty(Camera.main.GetComponent("ST_main"), "pm", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "pm"), 1));
		// m is the highest mode, 1 by default, so pm steps 0, 1, 0. The pm texture array needs at
		// least m + 1 entries.
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "pm"), m)))
		{
			RuntimeServices.SetProperty(Camera.main.GetComponent("ST_main"), "pm", 0);
		}
	}

	public virtual void Update()
	{
		if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "pm"), 1))
		{
			Camera.main.audio.loop = true;
		}
		else
		{
			Camera.main.audio.loop = false;
		}
		RuntimeServices.SetProperty(transform.GetComponent("GUITexture"), "texture", pm[RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "pm"))]);
	}
}
