// Stands in for the Standard Assets script MouseLook that test.cs switches on and off: while enabled
// it turns its object by the mouse's X and Y movement.
using UnityEngine;

public class MouseLook : MonoBehaviour
{
    void Update() => transform.Rotate(-Input.GetAxis("Mouse Y"), Input.GetAxis("Mouse X"), 0);
}
