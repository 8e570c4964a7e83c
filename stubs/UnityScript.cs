// Stands in for UnityScript.Lang, the runtime of Unity's JavaScript that the compiled scripts call:
// a property read by name goes on to Boo's RuntimeServices; an array's `length` is its Length.
using System;
using Boo.Lang.Runtime;

namespace UnityScript.Lang
{
    public static class UnityRuntimeServices
    {
        public static object GetProperty(object target, string name) =>
            target is Array array && name == "length" ? array.Length : RuntimeServices.GetProperty(target, name);
    }

    public static class Extensions
    {
        public static int get_length(Array array) => array.Length;
    }
}
