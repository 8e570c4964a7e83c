/// <summary>
/// Starts particlePlayer1 on the frame T goes down and stops it when T is released, so particles
/// emit only while T is held.
/// </summary>
[System.Serializable]
public class Nebel : UnityEngine.MonoBehaviour
{
    public UnityEngine.ParticleSystem particlePlayer1;
    public Nebel() {}
    public virtual void Update()
    {
        if ((UnityEngine.Input.GetKeyDown("t")))
        {
            this.particlePlayer1.Play();
        }

        if ((UnityEngine.Input.GetKeyUp("t")))
        {
            this.particlePlayer1.Stop();
        }
    }

    public virtual void Main()
    {
    }
}
