using System;
using UnityEngine;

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
        if (!target) return;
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
