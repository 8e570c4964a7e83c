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
        ((UnityEngine.Behaviour) camera1).enabled = true;
        ((UnityEngine.Behaviour) camera2).enabled = false;
        ((UnityEngine.Behaviour) camera3).enabled = false;
        ((UnityEngine.Behaviour) camera4).enabled = false;
        ((UnityEngine.Behaviour) camera5).enabled = false;
        ((UnityEngine.Behaviour) OnrideCamera).enabled = false;
    }

    public virtual void Update()
    {
        if (UnityEngine.Input.GetKey("f1"))
        {
            ((UnityEngine.Behaviour) camera1).enabled = true;
            ((UnityEngine.Behaviour) camera2).enabled = false;
            ((UnityEngine.Behaviour) camera3).enabled = false;
            ((UnityEngine.Behaviour) camera4).enabled = false;
            ((UnityEngine.Behaviour) camera5).enabled = false;
            ((UnityEngine.Behaviour) OnrideCamera).enabled = false;
        }

        if (UnityEngine.Input.GetKey("f2"))
        {
            ((UnityEngine.Behaviour) camera1).enabled = false;
            ((UnityEngine.Behaviour) camera2).enabled = true;
            ((UnityEngine.Behaviour) camera3).enabled = false;
            ((UnityEngine.Behaviour) camera4).enabled = false;
            ((UnityEngine.Behaviour) camera5).enabled = false;
            ((UnityEngine.Behaviour) OnrideCamera).enabled = false;
        }

        if (UnityEngine.Input.GetKey("f3"))
        {
            ((UnityEngine.Behaviour) camera1).enabled = false;
            ((UnityEngine.Behaviour) camera2).enabled = false;
            ((UnityEngine.Behaviour) camera3).enabled = true;
            ((UnityEngine.Behaviour) camera4).enabled = false;
            ((UnityEngine.Behaviour) camera5).enabled = false;
            ((UnityEngine.Behaviour) OnrideCamera).enabled = false;
        }

        if (UnityEngine.Input.GetKey("f4"))
        {
            ((UnityEngine.Behaviour) camera1).enabled = false;
            ((UnityEngine.Behaviour) camera2).enabled = false;
            ((UnityEngine.Behaviour) camera3).enabled = false;
            ((UnityEngine.Behaviour) camera4).enabled = true;
            ((UnityEngine.Behaviour) camera5).enabled = false;
            ((UnityEngine.Behaviour) OnrideCamera).enabled = false;
        }

        if (UnityEngine.Input.GetKey("f5"))
        {
            ((UnityEngine.Behaviour) camera1).enabled = false;
            ((UnityEngine.Behaviour) camera2).enabled = false;
            ((UnityEngine.Behaviour) camera3).enabled = false;
            ((UnityEngine.Behaviour) camera4).enabled = false;
            ((UnityEngine.Behaviour) camera5).enabled = true;
            ((UnityEngine.Behaviour) OnrideCamera).enabled = false;
        }

        if (UnityEngine.Input.GetKey("o"))
        {
            ((UnityEngine.Behaviour) camera1).enabled = false;
            ((UnityEngine.Behaviour) camera2).enabled = false;
            ((UnityEngine.Behaviour) camera3).enabled = false;
            ((UnityEngine.Behaviour) camera4).enabled = false;
            ((UnityEngine.Behaviour) camera5).enabled = false;
            ((UnityEngine.Behaviour) OnrideCamera).enabled = true;
        }

    }

    public virtual void Main()
    {
    }
}
