/*
 * Lets the player stop mouse-look while the middle mouse button is held, by turning off the
 * MouseLook components on two scene objects found by name. It also moves this object to one fixed
 * point whenever it enters a trigger.
 */
using UnityEngine;

[System.Serializable]
public class test : MonoBehaviour
{
    public bool mouse = true;

    public virtual void Start()
    {
        Screen.showCursor = true;
    }

    public virtual void Update()
    {
        // Button 2 is the middle button: the look scripts go off only on the frame it goes down,
        // and come back on the frame it comes up.
        if (Input.GetMouseButtonDown(2))
        {
            ((Behaviour)GameObject.Find("First Person Controller").GetComponent("MouseLook")).enabled = false;
            ((Behaviour)GameObject.Find("Main Camera").GetComponent("MouseLook")).enabled = false;
        }

        if (Input.GetMouseButtonUp(2))
        {
            ((Behaviour)GameObject.Find("First Person Controller").GetComponent("MouseLook")).enabled = true;
            ((Behaviour)GameObject.Find("Main Camera").GetComponent("MouseLook")).enabled = true;
        }
    }

    public virtual void OnTriggerEnter()
    {
        // The three steps set x, y and z in turn, so the object always ends at the same point,
        // wherever it was.
        Vector3 positionX = transform.position;
        positionX.x = -15.27764f;
        transform.position = positionX;

        Vector3 positionY = transform.position;
        positionY.y = 5.606774f;
        transform.position = positionY;

        Vector3 positionZ = transform.position;
        positionZ.z = -7.781465f;
        transform.position = positionZ;
    }

    public virtual void Main()
    {
    }
}
