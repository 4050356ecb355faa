/*
 * Destroys the projectile when it touches an "Enemy", "Enemy2" or "Tope" collider.
 */
using UnityEngine;

public class Taco : MonoBehaviour {

	void Start () {
	
	}
	


	void OnTriggerEnter2D(Collider2D coll)
	{
		if(coll.gameObject.tag == "Enemy" || coll.gameObject.tag == "Enemy2" || coll.gameObject.tag == "Tope")
		{
			Destroy(this.gameObject);
		}
	}
}
