/*
 * Drive a music player from the main camera: ST_main holds the clip list, builds one clickable
 * label per clip at startup and auto-advances playback, while ST_back and ST_marker reach that
 * same ST_main on Camera.main by name to read and change its key (the current track) and viewKey
 * (the highlighted entry). SmoothFollow and SmoothLookAt are separate camera helpers that adjust
 * the camera in LateUpdate.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow : MonoBehaviour
{
    public Transform target;
    public float distance;
    public float height;
    public float heightDamping;
    public float rotationDamping;
    public SmoothFollow()
    {
        distance = 10f;
        height = 5f;
        heightDamping = 2f;
        rotationDamping = 3f;
    }

    /// <summary>
    /// Runs after every Update, so the target has already moved this frame. Yaw and height ease
    /// toward the target's, with t = damping * deltaTime; at rotationDamping 3 and deltaTime 0.02,
    /// each frame closes 6% of the remaining angle.
    /// </summary>
    public void LateUpdate()
    {
        if (!(bool)(target)) return;
        var wantedRotationAngle = target.eulerAngles.y;
        var wantedHeight = target.position.y + height;
        var currentRotationAngle = transform.eulerAngles.y;
        var currentHeight = transform.position.y;
        currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
        currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);
        var rotation = Quaternion.Euler(0, currentRotationAngle, 0);
        // Height is only damped, not snapped. The camera is first placed distance units behind the
        // target along the damped yaw, and then its y is replaced with currentHeight.
        transform.position = target.position;
        transform.position -= rotation * Vector3.forward * distance;
        var position = transform.position;
        position.y = currentHeight;
        transform.position = position;
        transform.LookAt(target);
    }
}

[Serializable]
[AddComponentMenu("Camera-Control/Smooth Look At")]
public class SmoothLookAt : MonoBehaviour
{
    public Transform target;
    public float damping;
    public bool smooth;
    public SmoothLookAt()
    {
        damping = 6f;
        smooth = true;
    }

    /// <summary>
    /// With smooth on, the camera slerps a damping * deltaTime fraction of the way toward facing
    /// the target each frame; otherwise it snaps to face it.
    /// </summary>
    public void LateUpdate()
    {
        if ((bool)(target))
            if (smooth)
            {
                var rotation = Quaternion.LookRotation(target.position - transform.position);
                transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
            }
            else
                transform.LookAt(target);
    }

    public void Start()
    {
        // Stops physics from turning the body, so only the code above sets its rotation.
        if ((bool)(rigidbody))
            rigidbody.freezeRotation = true;
    }
}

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

[Serializable]
public class ST_marker : MonoBehaviour
{
    private int key;
    public ST_marker() { }
    public void Update()
    {
        if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "isPl"), true)) key = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "key"));
        else key = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "viewKey"));
        // The marker's height is viewKey - key. While a track plays with key 1 and viewKey 3, y is
        // 2. When nothing is playing, key is copied from viewKey, so y is 0.
        var offset = RuntimeServices.InvokeBinaryOperator("op_Addition", -key, UnityRuntimeServices.GetProperty(Camera.main.GetComponent("ST_main"), "viewKey"));
        var position = transform.position;
        position.y = RuntimeServices.UnboxSingle(offset);
        transform.position = position;
    }
}
