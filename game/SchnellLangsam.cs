using UnityEngine;

public class SchnellLangsam : MonoBehaviour {
    public GameObject gondel;

	// Use this for initialization
	void Start () {}

    void Update()
    {
        if (Input.GetKey("r"))
        {
            int x = 350;
            Vector3 angle = transform.eulerAngles;
            angle.z = x;
            transform.eulerAngles = angle;
        }

        if (Input.GetKey("f"))
        {
            int x = 36;
            Vector3 angle = transform.eulerAngles;
            angle.z = x;
            transform.eulerAngles = angle;
        }
    }
    void OnMouseOver()
    {
        if (Input.GetMouseButton(0))
        {
            int x = 350;
            Vector3 angle = transform.eulerAngles;
            angle.z = x;
            transform.eulerAngles = angle;

            Hochfahrten.schnell = true;
        }

        if (Input.GetMouseButton(1))
        {
            int x = 36;
            Vector3 angle = transform.eulerAngles;
            angle.z = x;
            transform.eulerAngles = angle;

			Hochfahrten.schnell = false;
        }

        
    }
}
