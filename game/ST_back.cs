using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ST_back : MonoBehaviour
{
    private bool isPl;
    public ST_back() { }
    public void OnMouseDown() => back();

    public void Update()
    {
        if (Input.GetKeyDown(KeyCode.LeftArrow)) back();
    }

    /// <summary>
    /// Steps back one track with wraparound. For example, key 0 becomes -1 and then music.length -
    /// 1, so with 3 clips it becomes 2. viewKey is then moved to the same entry, so the highlight
    /// follows.
    /// </summary>
    public void back()
    {
        isPl = Camera.main.audio.isPlaying;
        RuntimeServices.SetProperty(Camera.main.GetComponent("ST_main"), "key", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "key"), 1));
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "key"), -1))) RuntimeServices.SetProperty(Camera.main.GetComponent("ST_main"), "key", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "music"), "length"), 1));
        RuntimeServices.SetProperty(Camera.main.GetComponent("ST_main"), "viewKey", UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "key"));
        var audio = Camera.main.audio;
        var clip = RuntimeServices.GetSlice(Camera.main.GetComponent("ST_main"), "music", new object[] { UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "key") });
        if (!(clip is AudioClip))
            clip = RuntimeServices.Coerce(clip, typeof(AudioClip));
        audio.clip = (AudioClip)clip;
        // The new clip starts only if audio was playing before the step, so a stopped player stays
        // stopped.
        if (isPl) Camera.main.audio.Play();
    }
}
