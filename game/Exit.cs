/// <summary>
/// Quits the application on the frame Escape is first pressed, checked once per frame in Update.
/// </summary>
[System.Serializable]
public class Exit : UnityEngine.MonoBehaviour
{
    public Exit() {}
    public virtual void Update()
    {
        if ((UnityEngine.Input.GetKeyDown(
            UnityEngine.KeyCode.Escape)))
        {
            UnityEngine.Application.Quit();
        }
    }

    public virtual void Main()
    {
    }
}
