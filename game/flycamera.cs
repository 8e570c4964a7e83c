/*
 * Turns the object from accumulated mouse movement and moves it along its own forward and right
 * axes. Yaw and pitch are summed, pitch is clamped to ±90°, and the rotation is rebuilt from those
 * totals every frame; movement is moveSpeed units per frame at full axis.
 */
using System;
using UnityEngine;

[Serializable]
public class flycamera : MonoBehaviour
{
	public float lookSpeed;

	public float moveSpeed;

	public float rotationX;

	public float rotationY;

	public flycamera ()
	{
		lookSpeed = 15f;
		moveSpeed = 15f;
	}

	public virtual void Update ()
	{
		rotationX += Input.GetAxis("Mouse X") * lookSpeed;
		rotationY += Input.GetAxis("Mouse Y") * lookSpeed;
		rotationY = Mathf.Clamp(rotationY, -90, 90);
		transform.localRotation = Quaternion.AngleAxis(rotationX, Vector3.up);
		transform.localRotation *= Quaternion.AngleAxis(rotationY, Vector3.left);
		transform.position += transform.forward * moveSpeed * Input.GetAxis("Vertical");
		transform.position += transform.right * moveSpeed * Input.GetAxis("Horizontal");
	}

	public virtual void Main ()
	{
	}
}
