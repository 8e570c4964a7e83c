/// <summary>
/// Blinks this object's renderer between materials AN and AUS from a coroutine. Key 7 restarts the
/// loop, and holding 8 turns it off. Each cycle waits zeit, shows AN for zeit2, then shows AUS for
/// zeit3, so with the defaults 0.1, 0.4 and 0 a cycle lasts about half a second.
/// </summary>
[System.Serializable]
public class Blitze : UnityEngine.MonoBehaviour
{
        public UnityEngine.Material AN;
        public UnityEngine.Material AUS;
        public float zeit = 0.1f;
        public float zeit2 = 0.4f;
        public float zeit3;
        public bool test;
        public virtual System.Collections.IEnumerator Lichtwechsel()
        {
                while (test == true)
                {
                        yield return new UnityEngine.WaitForSeconds( zeit );
                        renderer.material = AN;
                        yield return new UnityEngine.WaitForSeconds( zeit2 );
                        renderer.material = AUS;
                        yield return new UnityEngine.WaitForSeconds( zeit3 );
                }

        }


        public virtual void Update()
        {
                if ( UnityEngine.Input.GetKeyDown( "7" ) )
                {
                        test = true;
                        // Stopping by name before starting keeps a repeated press of 7 from
                        // running two loops at once.
                        StopCoroutine( "Lichtwechsel" );
                        StartCoroutine( "Lichtwechsel" );
                }
                if ( UnityEngine.Input.GetKey( "8" ) )
                {
                        renderer.material = AUS;
                        test = false;
                }
        }
}
