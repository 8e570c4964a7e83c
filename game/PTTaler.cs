/*
 * Adds 6 to taler on each trigger entry and shows the total every frame, so three entries display
 * 18.
 */
using UnityEngine;

[System.Serializable]
public class PTTaler : MonoBehaviour {
	
	public GUIText taleranzeige;
	public float taler = 0;
	
	public void Start(){ 
	}
	
	public void Update(){
		taleranzeige.text = taler.ToString();
	}
	
	public void OnTriggerEnter(){
		taler = taler + 6;
	}
	

		
}
