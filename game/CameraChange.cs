/// <summary>
/// Switches which of six assigned cameras renders. Start leaves only camera1 on. Each frame, Update
/// checks F1 to F5 and O and enables the matching camera while disabling the other five. GetKey
/// stays true while a key is held, so a block is reapplied every frame until release. If several of
/// these keys are held together, the block checked last wins: O beats F5, which beats F4, and so
/// on.
/// </summary>
[System.Serializable]
public class CameraChange : UnityEngine.MonoBehaviour
{
    public UnityEngine.Camera camera1;
    public UnityEngine.Camera camera2;
    public UnityEngine.Camera camera3;
    public UnityEngine.Camera camera4;
    public UnityEngine.Camera camera5;
    public UnityEngine.Camera OnrideCamera;
    public CameraChange() {}
    public virtual void Start()
    {
        camera1.enabled = true;
        camera2.enabled = false;
        camera3.enabled = false;
        camera4.enabled = false;
        camera5.enabled = false;
        OnrideCamera.enabled = false;
    }

    public virtual void Update()
    {
        // Each block sets all six flags, not just the new one, so whichever camera was on before
        // is turned off.
        if (UnityEngine.Input.GetKey("f1"))
        {
            camera1.enabled = true;
            camera2.enabled = false;
            camera3.enabled = false;
            camera4.enabled = false;
            camera5.enabled = false;
            OnrideCamera.enabled = false;
        }

        if (UnityEngine.Input.GetKey("f2"))
        {
            camera1.enabled = false;
            camera2.enabled = true;
            camera3.enabled = false;
            camera4.enabled = false;
            camera5.enabled = false;
            OnrideCamera.enabled = false;
        }

        if (UnityEngine.Input.GetKey("f3"))
        {
            camera1.enabled = false;
            camera2.enabled = false;
            camera3.enabled = true;
            camera4.enabled = false;
            camera5.enabled = false;
            OnrideCamera.enabled = false;
        }

        if (UnityEngine.Input.GetKey("f4"))
        {
            camera1.enabled = false;
            camera2.enabled = false;
            camera3.enabled = false;
            camera4.enabled = true;
            camera5.enabled = false;
            OnrideCamera.enabled = false;
        }

        if (UnityEngine.Input.GetKey("f5"))
        {
            camera1.enabled = false;
            camera2.enabled = false;
            camera3.enabled = false;
            camera4.enabled = false;
            camera5.enabled = true;
            OnrideCamera.enabled = false;
        }

        if (UnityEngine.Input.GetKey("o"))
        {
            camera1.enabled = false;
            camera2.enabled = false;
            camera3.enabled = false;
            camera4.enabled = false;
            camera5.enabled = false;
            OnrideCamera.enabled = true;
        }

    }

    public virtual void Main()
    {
    }
}
