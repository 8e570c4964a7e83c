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
        if (UnityEngine.Input.GetKeyUp("f6"))
        {
            ((UnityEngine.Component)this).audio.clip = this.Jingle1;
            ((UnityEngine.Component)this).audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f7"))
        {
            ((UnityEngine.Component)this).audio.clip = this.Jingle2;
            ((UnityEngine.Component)this).audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f8"))
        {
            ((UnityEngine.Component)this).audio.clip = this.Jingle3;
            ((UnityEngine.Component)this).audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f9"))
        {
            ((UnityEngine.Component)this).audio.clip = this.Jingle4;
            ((UnityEngine.Component)this).audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f10"))
        {
            ((UnityEngine.Component)this).audio.clip = this.Jingle5;
            ((UnityEngine.Component)this).audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f11"))
        {
            ((UnityEngine.Component)this).audio.clip = this.Jingle6;
            ((UnityEngine.Component)this).audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f12"))
        {
            ((UnityEngine.Component)this).audio.clip = this.Jingle7;
            ((UnityEngine.Component)this).audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f6") && UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftShift))
        {
            ((UnityEngine.Component)this).audio.clip = this.Jingle8;
            ((UnityEngine.Component)this).audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f7") && UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftShift))
        {
            ((UnityEngine.Component)this).audio.clip = this.Jingle9;
            ((UnityEngine.Component)this).audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f8") && UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftShift))
        {
            ((UnityEngine.Component)this).audio.clip = this.Jingle10;
            ((UnityEngine.Component)this).audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f9") && UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftShift))
        {
            ((UnityEngine.Component)this).audio.clip = this.Jingle11;
            ((UnityEngine.Component)this).audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f10") && UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftShift))
        {
            ((UnityEngine.Component)this).audio.clip = this.Jingle12;
            ((UnityEngine.Component)this).audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f11") && UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftShift))
        {
            ((UnityEngine.Component)this).audio.clip = this.Jingle13;
            ((UnityEngine.Component)this).audio.Play();
        }

        if (UnityEngine.Input.GetKeyUp("f12") && UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftShift))
        {
            ((UnityEngine.Component)this).audio.clip = this.Jingle14;
            ((UnityEngine.Component)this).audio.Play();
        }

        if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.Insert)))
        {
            ((UnityEngine.Component)this).audio.volume = 0.2f;
        }
        else
        {
            ((UnityEngine.Component)this).audio.volume = 1f;
        }
    }

    public virtual void Main()
    {
    }
}
