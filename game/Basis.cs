/*
 * Each frame plays Basis_auf or Basis_ab on this object when q or a is held. The choice depends on
 * the object's exact height and on motor and bugelzu flags looked up by name on other scene
 * objects.
 */
using UnityEngine;
using UnityScript.Lang;

public class Basis : MonoBehaviour 
{
    public static bool bugelfrei = true;

    void Update()
    {

        float position = transform.position.y;

        // Both values arrive as object, so they are checked with object.Equals; null or any
        // non-bool value fails the tests below.
        var anlage = UnityRuntimeServices.GetProperty(GameObject.Find("AnlageAusEin").GetComponent("AnlageAusEin"), "motor");
        var bugelzu = UnityRuntimeServices.GetProperty(GameObject.Find("BugelObject1").GetComponent("Bugelreihe1"), "bugelzu");

        if (position == 5.03145f && Input.GetKey("q") && object.Equals(bugelzu, true) && object.Equals(anlage, true) && BugelNEU.funzfrei == true)
            animation.Play("Basis_auf");

        if (position == 5.692112f && Input.GetKey("a") && object.Equals(anlage, true))
            animation.Play("Basis_ab");
      
    }

    public void bugelfreigeben()
    {
        bugelfrei = true;  
    }

    public void bugelsperren()
    {
        bugelfrei = false;
    }
}
