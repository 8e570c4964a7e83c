/*
 * Sets a lever's angle and Hochfahrten.schnell. Mouse buttons held over it choose z 350 with
 * schnell true or z 36 with schnell false, while the r and f keys only turn it.
 */
using UnityEngine;

public class SchnellLangsam : MonoBehaviour {
    public GameObject gondel;

	// Use this for initialization
	void Start () {}

    void Update()
    {
        if (Input.GetKey("r"))
        {
            // Only z is replaced; x and y are read back from the current angles and kept.
            Vector3 angle = transform.eulerAngles;
            angle.z = 350;
            transform.eulerAngles = angle;
        }

        if (Input.GetKey("f"))
        {
            Vector3 angle = transform.eulerAngles;
            angle.z = 36;
            transform.eulerAngles = angle;
        }
    }
    void OnMouseOver()
    {
        if (Input.GetMouseButton(0))
        {
            Vector3 angle = transform.eulerAngles;
            angle.z = 350;
            transform.eulerAngles = angle;

            Hochfahrten.schnell = true;
        }

        // This runs after the left-button case, so with both buttons held the frame ends at 36 and
        // schnell false.
        if (Input.GetMouseButton(1))
        {
            Vector3 angle = transform.eulerAngles;
            angle.z = 36;
            transform.eulerAngles = angle;

			Hochfahrten.schnell = false;
        }

        
    }
}
