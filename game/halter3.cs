/// <summary>
/// While b is held it plays halter3auf, and while n is held it plays halter3zu. Both are gated on
/// the Gondel object sitting below y 4.1 and on the Plattendrehung and Gondeldrehung rotations
/// staying strictly within 0.5 and 1 of zero. auf also needs this object and Schulter3Object at z
/// angles under 1. zu needs this object above 264 and the shoulder above 101.
/// </summary>
[System.Serializable]
public class halter3 : UnityEngine.MonoBehaviour
{


        public virtual void Update()
        {
                UnityEngine.GameObject schulter = UnityEngine.GameObject.Find( "Schulter3Object" );
                float schulterWinkel = schulter.transform.eulerAngles.z;
                float halterWinkel = transform.eulerAngles.z;
                // Both components are looked up by type name and read by property name at runtime,
                // so neither name is checked at compile time.
                object kreuzDrehung = UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityEngine.GameObject.Find( "GondelkreuzObject" ).GetComponent( "Gondeldrehung" ), "rotation" );
                object plattenDrehung = UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityEngine.GameObject.Find( "RestObject" ).GetComponent( "Plattendrehung" ), "rotation" );
                float gondelHoehe = UnityEngine.GameObject.Find( "Gondel" ).transform.position.y;
                // Angles come from eulerAngles in 0 to 360. A z rotation of -1 reads 359 and fails
                // the under-1 test, so auf only fires from 0 up to just below 1.
                if ((!(gondelHoehe >= 4.1f) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator( "op_LessThan", plattenDrehung, 0.5f )
 ) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator( "op_GreaterThan", plattenDrehung, -0.5f )
) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator( "op_LessThan", kreuzDrehung, 1f )
) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator( "op_GreaterThan", kreuzDrehung, -1f )
)) && (!(halterWinkel >= 1.0f) && (!(schulterWinkel >= 1.0f) && UnityEngine.Input.GetKey( "b" ))))
                        animation.Play( "halter3auf" );
                if (!(gondelHoehe >= 4.1f) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator( "op_LessThan", plattenDrehung, 0.5f )
 ) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator( "op_GreaterThan", plattenDrehung, -0.5f )
) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator( "op_LessThan", kreuzDrehung, 1f )
) && Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator( "op_GreaterThan", kreuzDrehung, -1f )
) && !(schulterWinkel <= 101.0f) && !(halterWinkel <= 264.0f) && UnityEngine.Input.GetKey( "n" ))
                        animation.Play( "halter3zu" );
        }
}
