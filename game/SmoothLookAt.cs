using System;
using UnityEngine;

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
        if (target)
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
        if (rigidbody)
            rigidbody.freezeRotation = true;
    }
}
