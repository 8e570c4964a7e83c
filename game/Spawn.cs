/*
 * Creates one copy of meinPrefab per press of i, always at the position and rotation this object
 * had in Start, even if it has moved since.
 */
using UnityEngine;

[System.Serializable]
public class Spawn : MonoBehaviour {
private Quaternion meineRichtung = new Quaternion();
private Vector3 meinePosition;//Neuer Vector3
public Transform meinPrefab;
	
	public void Start(){
		meinePosition = transform.position;
		meineRichtung = transform.rotation;
	}
	
	public void Update(){ 		
		if ((Input.GetKeyDown("i"))){
			Instantiate(meinPrefab, meinePosition, meineRichtung);
		}
	}
}
