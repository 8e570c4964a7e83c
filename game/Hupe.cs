[System.Serializable]
public class Hupe : UnityEngine.MonoBehaviour
{
    public UnityEngine.AudioClip mn;
    public Hupe() {}
    public virtual void Update()
    {
        if (UnityEngine.Input.GetKeyDown("h"))
        {
            ((UnityEngine.Component)this).audio.clip = this.mn;
            ((UnityEngine.Component)this).audio.Play();
        }

        if ((UnityEngine.Input.GetKeyUp("h")))
        {
            ((UnityEngine.Component)this).audio.Stop();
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
