/// <summary>
/// Plays one of fourteen jingle clips through this object's AudioSource when a key from F6 to F12
/// is released. Jingle1 to Jingle7 belong to a plain release, and Jingle8 to Jingle14 to a release
/// with left Shift held. Assigning a new clip and calling Play replaces whatever was playing.
/// </summary>
[System.Serializable]
public class Jingles : UnityEngine.MonoBehaviour
{
    public UnityEngine.AudioClip Jingle1;
    public UnityEngine.AudioClip Jingle2;
    public UnityEngine.AudioClip Jingle3;
    public UnityEngine.AudioClip Jingle4;
    public UnityEngine.AudioClip Jingle5;
    public UnityEngine.AudioClip Jingle6;
    public UnityEngine.AudioClip Jingle7;
    public UnityEngine.AudioClip Jingle8;
    public UnityEngine.AudioClip Jingle9;
    public UnityEngine.AudioClip Jingle10;
    public UnityEngine.AudioClip Jingle11;
    public UnityEngine.AudioClip Jingle12;
    public UnityEngine.AudioClip Jingle13;
    public UnityEngine.AudioClip Jingle14;
    public Jingles() {}
    public virtual void Update()
    {
        // GetKeyUp is true only on the frame the key is released, so a jingle starts once per
        // press rather than restarting every frame the key is held.
        if (UnityEngine.Input.GetKeyUp("f6"))
        {
            audio.clip = this.Jingle1;
            audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f7"))
        {
            audio.clip = this.Jingle2;
            audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f8"))
        {
            audio.clip = this.Jingle3;
            audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f9"))
        {
            audio.clip = this.Jingle4;
            audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f10"))
        {
            audio.clip = this.Jingle5;
            audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f11"))
        {
            audio.clip = this.Jingle6;
            audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f12"))
        {
            audio.clip = this.Jingle7;
            audio.Play();
        }

        // The plain checks above do not test Shift, so on a Shift release both blocks run in the
        // same frame. This later block sets the clip last, so Shift with F6 ends with Jingle8
        // playing, started right after Jingle1 was assigned and played.
        if (UnityEngine.Input.GetKeyUp("f6") && UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftShift))
        {
            audio.clip = this.Jingle8;
            audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f7") && UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftShift))
        {
            audio.clip = this.Jingle9;
            audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f8") && UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftShift))
        {
            audio.clip = this.Jingle10;
            audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f9") && UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftShift))
        {
            audio.clip = this.Jingle11;
            audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f10") && UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftShift))
        {
            audio.clip = this.Jingle12;
            audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f11") && UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftShift))
        {
            audio.clip = this.Jingle13;
            audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f12") && UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftShift))
        {
            audio.clip = this.Jingle14;
            audio.Play();
        }

        // This runs every frame, so any volume set elsewhere on this AudioSource is overwritten.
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
