[System.Serializable]
public class TagNacht : UnityEngine.MonoBehaviour
{
    public UnityEngine.Material skyboxMaterial;
    public UnityEngine.Material skyboxMaterial2;
    public UnityEngine.LensFlare lf;
    public TagNacht() {}
    public virtual void Update()
    {

        if ((UnityEngine.Input.GetKey("i")))
        {
            ((UnityEngine.Component)this).light.intensity = ((UnityEngine.Component)this).light.intensity + 0.01f;
            this.lf.brightness = this.lf.brightness + 0.02f;
        }

        if (!(((UnityEngine.Component)this).light.intensity <= 0.7f))
        {
            ((UnityEngine.Component)this).light.intensity = 0.7f;
            this.lf.brightness = 1f;
        }

        if ((UnityEngine.Input.GetKey("k")))
        {
            ((UnityEngine.Component)this).light.intensity = ((UnityEngine.Component)this).light.intensity - 0.01f;
            this.lf.brightness = this.lf.brightness - 0.02f;
        }

        if (((UnityEngine.Component)this).light.intensity == 0f)
        {
            UnityEngine.RenderSettings.skybox = this.skyboxMaterial;
        }

        if (!(((UnityEngine.Component)this).light.intensity <= 0.1f))
        {
            UnityEngine.RenderSettings.skybox = this.skyboxMaterial2;
        }
    }

    public virtual void Main()
    {
        ((UnityEngine.Component)this).light.intensity = 0.3f;
        this.lf.brightness = 0.1f;
    }
}
