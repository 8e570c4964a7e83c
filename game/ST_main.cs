/*
 * Drive a music player from the main camera: ST_main holds the clip list, builds one clickable
 * label per clip at startup and auto-advances playback, while ST_back and ST_marker reach that
 * same ST_main on Camera.main by name to read and change its key (the current track) and viewKey
 * (the highlighted entry).
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ST_main : MonoBehaviour
{
    public AudioClip[] music;
    private bool isPl;
    private bool paused;
    private int key;
    private int viewKey;
    public Transform mselect;
    public float scrollDelay;
    private float last;
    public int pm;
    public ST_main() => scrollDelay = 0.5f;

    /// <summary>
    /// Each spawned label gets its clip, its index and the clip name as text. The BoxCollider lets
    /// it receive mouse clicks.
    /// </summary>
    public void Start()
    {
        audio.clip = music[0];
        for (var index = 0; index < Extensions.get_length(music); index++)
        {
            var item = (Transform) Instantiate(mselect, new Vector3(1000, 0, 1030), Quaternion.identity);
            RuntimeServices.SetProperty(item.GetComponent("ST_selectMusic"), "music", music[index]);
            RuntimeServices.SetProperty(item.GetComponent("ST_selectMusic"), "key", index);
            RuntimeServices.SetProperty(item.GetComponent("TextMesh"), "text", music[index].name);
            item.gameObject.AddComponent("BoxCollider");
        }
    }

    public void FixedUpdate()
    {
        // Moves the highlight at most once every scrollDelay seconds. Because the raw axis is
        // subtracted, up (+1) lowers viewKey, and the clamp keeps it between 0 and music.length -
        // 1.
        if (!RuntimeServices.EqualityOperator(Input.GetButtonDown("Vertical"), false) && !(Time.time < scrollDelay + last))
        {
            viewKey = (int) (viewKey - Input.GetAxisRaw("Vertical"));
            last = Time.time;
        }

        viewKey = Mathf.Clamp(viewKey, 0, Extensions.get_length(music) - 1);
        // A track that ends while isPl is set and paused is not advances key. Past the last clip,
        // key wraps to 0: pm 0 stops play, pm 2 restarts from the first clip, and any other pm
        // starts nothing at this step.
        if (isPl && !audio.isPlaying && !paused)
        {
            key++;
            if (key >= Extensions.get_length(music))
            {
                key = 0;
                if (pm == 0) isPl = false;
                else if (pm == 2)
                {
                    audio.clip = music[key];
                    audio.Play();
                }
            }
            else
            {
                audio.clip = music[key];
                audio.Play();
            }
        }
    }
}
