using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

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
