/// <summary>
/// Runs a two-lamp light show on T1 and T2, toggled by key 1. Releasing 1 while idle sets test and
/// starts lichtwechsel. Pressing 1 while the show runs starts warten, which stops the show and
/// darkens both lamps. warten clears test only after at least one second and once 1 is released.
/// Starting on release and stopping on press keep a single keystroke from doing both.
/// </summary>
[System.Serializable]
public class lauflichterTURM1 : UnityEngine.MonoBehaviour
{
        public UnityEngine.Material AUS;
        public UnityEngine.Material AN;
        public UnityEngine.GameObject T1;
        public UnityEngine.GameObject T2;
        public bool test;
        public virtual void Update()
        {
                // Both checks read test, which the coroutines also change. Starting on key-up
                // means the release that ends a stopping press comes while warten still holds test
                // true, so it cannot restart the show.
                if ( UnityEngine.Input.GetKeyUp( "1" ) && !( test ) )
                {
                        test = true;
                        // Started by string so that warten can stop it with StopCoroutine using
                        // the same name.
                        StartCoroutine( "lichtwechsel" );
                }
                if ( UnityEngine.Input.GetKeyDown( "1" ) && test == true )
                        StartCoroutine_Auto( warten() );
        }


        public virtual System.Collections.IEnumerator warten()
        {
                // Stopping the loop mid-sequence and then setting both materials to AUS leaves
                // neither lamp lit, whatever step was active.
                StopCoroutine( "lichtwechsel" );
                T1.renderer.material = AUS;
                T2.renderer.material = AUS;
                yield return new UnityEngine.WaitForSeconds( 1 );
                while ( UnityEngine.Input.GetKey( "1" ) ) yield return null;
                // test is cleared only here, after the one-second wait and the key release. On the
                // release frame Update runs before this coroutine resumes, so the key-up there
                // still sees test true.
                test = false;
        }


        /// <summary>
        /// Each pass alternates T1 and T2 six times at 0.5 s (3 s), then switches both together
        /// through 14 steps of 0.3 s (4.2 s), 7.2 s in all. test is only checked between passes, so
        /// stopping mid-pass relies on StopCoroutine.
        /// </summary>
        public virtual System.Collections.IEnumerator lichtwechsel()
        {
                while ( test )
                {
                        T1.renderer.material = AN;
                        T2.renderer.material = AUS;
                        yield return new UnityEngine.WaitForSeconds( 0.5f );
                        T1.renderer.material = AUS;
                        T2.renderer.material = AN;
                        yield return new UnityEngine.WaitForSeconds( 0.5f );
                        T1.renderer.material = AN;
                        T2.renderer.material = AUS;
                        yield return new UnityEngine.WaitForSeconds( 0.5f );
                        T1.renderer.material = AUS;
                        T2.renderer.material = AN;
                        yield return new UnityEngine.WaitForSeconds( 0.5f );
                        T1.renderer.material = AN;
                        T2.renderer.material = AUS;
                        yield return new UnityEngine.WaitForSeconds( 0.5f );
                        T1.renderer.material = AUS;
                        T2.renderer.material = AN;
                        yield return new UnityEngine.WaitForSeconds( 0.5f );
                        // From here both lamps switch together, and the pass ends with both on
                        // AUS.
                        T1.renderer.material = AN;
                        T2.renderer.material = AN;
                        yield return new UnityEngine.WaitForSeconds( 0.3f );
                        T1.renderer.material = AUS;
                        T2.renderer.material = AUS;
                        yield return new UnityEngine.WaitForSeconds( 0.3f );
                        T1.renderer.material = AN;
                        T2.renderer.material = AN;
                        yield return new UnityEngine.WaitForSeconds( 0.3f );
                        T1.renderer.material = AUS;
                        T2.renderer.material = AUS;
                        yield return new UnityEngine.WaitForSeconds( 0.3f );
                        T1.renderer.material = AN;
                        T2.renderer.material = AN;
                        yield return new UnityEngine.WaitForSeconds( 0.3f );
                        T1.renderer.material = AUS;
                        T2.renderer.material = AUS;
                        yield return new UnityEngine.WaitForSeconds( 0.3f );
                        T1.renderer.material = AN;
                        T2.renderer.material = AN;
                        yield return new UnityEngine.WaitForSeconds( 0.3f );
                        T1.renderer.material = AUS;
                        T2.renderer.material = AUS;
                        yield return new UnityEngine.WaitForSeconds( 0.3f );
                        T1.renderer.material = AN;
                        T2.renderer.material = AN;
                        yield return new UnityEngine.WaitForSeconds( 0.3f );
                        T1.renderer.material = AUS;
                        T2.renderer.material = AUS;
                        yield return new UnityEngine.WaitForSeconds( 0.3f );
                        T1.renderer.material = AN;
                        T2.renderer.material = AN;
                        yield return new UnityEngine.WaitForSeconds( 0.3f );
                        T1.renderer.material = AUS;
                        T2.renderer.material = AUS;
                        yield return new UnityEngine.WaitForSeconds( 0.3f );
                        T1.renderer.material = AN;
                        T2.renderer.material = AN;
                        yield return new UnityEngine.WaitForSeconds( 0.3f );
                        T1.renderer.material = AUS;
                        T2.renderer.material = AUS;
                        yield return new UnityEngine.WaitForSeconds( 0.3f );
                }
        }
}
