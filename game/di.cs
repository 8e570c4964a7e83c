using System;
using UnityEngine;

[Serializable]
public class di : MonoBehaviour
{
    public float rotation;

    public GameObject schalter3;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Input.GetKeyUp("l") && rotation == 0)
        {
            float x = -17.60419f;
            Vector3 _v0 = schalter3.transform.eulerAngles;
            _v0.x = x;
            schalter3.transform.eulerAngles = _v0;
            float y = 72.09448f;
            Vector3 _v1 = schalter3.transform.eulerAngles;
            _v1.y = y;
            schalter3.transform.eulerAngles = _v1;
            float z = 5.581076f;
            Vector3 _v2 = schalter3.transform.eulerAngles;
            _v2.z = z;
            schalter3.transform.eulerAngles = _v2;
            rotation = 10;
            transform.Rotate(0, rotation * Time.deltaTime, 0);
        }
        else
        {
            transform.Rotate(0, rotation * Time.deltaTime, 0);
        }

        if (rotation > 10) rotation = 10;
        if (Input.GetKeyDown(KeyCode.BackQuote) && rotation == 10)
        {
            rotation = 0;
            int x = 0;
            Vector3 _v0 = schalter3.transform.eulerAngles;
            _v0.x = x;
            schalter3.transform.eulerAngles = _v0;
            int y = 0;
            Vector3 _v1 = schalter3.transform.eulerAngles;
            _v1.y = y;
            schalter3.transform.eulerAngles = _v1;
            float z = 18.441f;
            Vector3 _v2 = schalter3.transform.eulerAngles;
            _v2.z = z;
            schalter3.transform.eulerAngles = _v2;
        }
    }
}
