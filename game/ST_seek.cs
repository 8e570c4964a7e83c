/*
 * Draws a label showing elapsed and total time with the current play-mode name, and a scrollbar
 * that seeks the attached AudioSource. Update copies pm from the camera's ST_main each frame, and
 * the label uses it to index the pm strings.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ST_seek : MonoBehaviour
{
	private int playMode;

	public string[] pm;

	public virtual void OnGUI()
	{
		GUI.Label(new Rect(25f, Screen.height - 60, 1000f, 30f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("(", GetSecondsAsTime(GetComponent<AudioSource>().time)), " / "), GetSecondsAsTime(GetComponent<AudioSource>().clip.length)), ") Play mode ("), pm[playMode]), ")"));
		float value = GUI.HorizontalScrollbar(new Rect(25f, Screen.height - 30, Screen.width - 50, 30f), GetComponent<AudioSource>().time, 1f, 0f, GetComponent<AudioSource>().clip.length);
		// GUI.changed is set only when a control was changed in this pass, so time is written only
		// on user input.
		if (GUI.changed)
		{
			GetComponent<AudioSource>().time = value;
		}
	}

	public virtual string GetSecondsAsTime(object seconds)
	{
		// Splits seconds into whole minutes and seconds: 125.7 gives 2 and 5, shown as 2:05. A
		// leading zero is added below ten seconds.
		float restSeconds = Mathf.Floor(RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Modulus", seconds, 60)));
		float minutes = Mathf.Floor(RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Division", seconds, 60)));
		if (restSeconds >= 10)
		{
			return RuntimeServices.op_Addition(RuntimeServices.op_Addition(minutes, ":"), restSeconds);
		}
		return RuntimeServices.op_Addition(RuntimeServices.op_Addition(minutes, ":0"), restSeconds);
	}

	public virtual void Update()
	{
		playMode = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "pm"));
	}
}
