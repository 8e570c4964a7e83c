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
            light.intensity = light.intensity + 0.01f;
            this.lf.brightness = this.lf.brightness + 0.02f;
        }

        if (!(light.intensity <= 0.7f))
        {
            light.intensity = 0.7f;
            this.lf.brightness = 1f;
        }

        if ((UnityEngine.Input.GetKey("k")))
        {
            light.intensity = light.intensity - 0.01f;
            this.lf.brightness = this.lf.brightness - 0.02f;
        }

        // Between 0 and 0.1, neither assignment runs, so the previous skybox stays.
        if (light.intensity == 0f)
        {
            UnityEngine.RenderSettings.skybox = this.skyboxMaterial;
        }

        if (!(light.intensity <= 0.1f))
        {
            UnityEngine.RenderSettings.skybox = this.skyboxMaterial2;
        }
    }

    public virtual void Main()
    {
        light.intensity = 0.3f;
        this.lf.brightness = 0.1f;
    }
}
