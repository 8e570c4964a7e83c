/// <summary>
/// Queues the auf and ab animations on this object from keys q and a. The q branch needs the
/// halter1 flag geschlossen1 to be true and the static oben to be false. The a branch needs oben
/// true, a gondola tilt below 1 degree and this object above height 15.5. The eins and zwei flags
/// make the two branches alternate, so each animation is queued once per cycle.
/// </summary>
[System.Serializable]
public class AufAb : UnityEngine.MonoBehaviour
{
        [System.NonSerialized]
        public static bool oben;
        public bool eins = true;
        public bool zwei;
        public virtual void Update()
        {
                bool halterGeschlossen = Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityEngine.GameObject.Find("Halter1Object").GetComponent("halter1"), "geschlossen1"), true);
                if (halterGeschlossen && !( oben ) && eins == true && UnityEngine.Input.GetKey( "q" ))
                {
                        animation.PlayQueued( "auf", UnityEngine.QueueMode.CompleteOthers );
                        eins = false;
                        zwei = true;
                }
                float hoehe = transform.position.y;
                UnityEngine.GameObject gondel = UnityEngine.GameObject.Find( "GondelObject" );
                float gondelWinkel = gondel.transform.eulerAngles.z;
                // eulerAngles lies in 0 to 360, so a gondola tilted to -0.5 reads 359.5 and blocks
                // ab.
                if (!(gondelWinkel >= 1.0f) && oben == true && zwei == true && !(hoehe <= 15.5f) && UnityEngine.Input.GetKey( "a" ))
                {
                        animation.PlayQueued( "ab", UnityEngine.QueueMode.CompleteOthers );
                        eins = true;
                        zwei = false;
                }
        }


        public virtual void obenfahrt()
        {
                oben = false;
        }


        public virtual void untenfahrt()
        {
                oben = true;
        }
}
