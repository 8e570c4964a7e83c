/*
 * Scrolls one of two textures across this object's renderer and lets the player pick which one
 * from a small top-right GUI menu.
 */
using System;
using UnityEngine;

[Serializable]
public class LED : MonoBehaviour
{
    public Material led1 = null;

    public Material led2 = null;

    public Material AUS = null;

    public bool menuan = false;

    public bool led = true;

    public bool klapp = false;

    public float scrollSpeed1 = 0.05f;

    public float scrollSpeed2 = 0.1f;

    /// <summary>
    /// AUS shows only until the first Update, which assigns led1 or led2 every frame.
    /// </summary>
    public virtual void Start()
    {
        renderer.material = AUS;
    }

    public virtual void Update()
    {
        // Offsets grow with elapsed time; after 10 s offset1 is 0.5 and offset2 is 1.0.
        float offset1 = Time.time * scrollSpeed1;
        float offset2 = Time.time * scrollSpeed2;
        if (led == true)
        {
            renderer.material = led1;
            renderer.material.mainTextureOffset = new Vector2(offset1, 0);
        }

        if (led == false)
        {
            renderer.material = led2;
            renderer.material.mainTextureOffset = new Vector2(offset2, 2.55f);
        }
    }

    public virtual void OnGUI()
    {
        if (GUI.Button(new Rect(Screen.width - 120, 0, 120, 30), "LED-Display")) menuan = true;
        // Nothing here sets menuan back to false, so the menu stays open once shown.
        if (menuan)
        {
            if (GUI.Button(new Rect(Screen.width - 120, 30, 120, 30), "DER HÖCHSTE TRANSPORTABLE FREIFALLTURM")) led = true;
            if (GUI.Button(new Rect(Screen.width - 120, 60, 120, 30), "www.freefall-ride.example")) led = false;
        }
    }
}
