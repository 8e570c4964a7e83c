/*
 * Draws a labelled vertical slider bound to the main camera's audio volume, with 1 at the top.
 */
using System;
using UnityEngine;

[Serializable]
public class ST_volume : MonoBehaviour
{
	public virtual void OnGUI()
	{
		GUI.Label(new Rect(5f, Screen.height - 190, 1000f, 30f), "Volume");
		Camera.main.audio.volume = GUI.VerticalSlider(new Rect(25f, Screen.height - 170, 100f, 100f), Camera.main.audio.volume, 1f, 0f);
	}
}
