/*
 * Each frame sets the walk clip to loop at 0.8 speed and plays it.
 */
using UnityEngine;

public class Mensch : MonoBehaviour {

public virtual void Start() {
}

public virtual void Update()
{
	animation["walk"].wrapMode = WrapMode.Loop;
	animation["walk"].speed = 0.8f;		
		animation.Play("walk");

}
} 
