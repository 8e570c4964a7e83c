/// <summary>
/// Plays clip mn on this object's AudioSource from the frame H goes down and stops it on release.
/// Volume is 0.2 while Insert is held and 1 otherwise, and it is reset every frame.
/// </summary>
[System.Serializable]
public class Hupe : UnityEngine.MonoBehaviour
{
    public UnityEngine.AudioClip mn;
    public Hupe() {}
    public virtual void Update()
    {
        if (UnityEngine.Input.GetKeyDown("h"))
        {
            audio.clip = this.mn;
            audio.Play();
        }

        if ((UnityEngine.Input.GetKeyUp("h")))
        {
            audio.Stop();
        }

        if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.Insert)))
        {
            audio.volume = 0.2f;
        }
        else
        {
            audio.volume = 1f;
        }
    }

    public virtual void Main()
    {
    }
}
