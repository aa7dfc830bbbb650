/*
 * Dropped health potion. It is collected when the player touches it, when the mouse is over it, or
 * automatically after 2 seconds. Each path adds a potion through ShadowKontrol, spawns the pickup
 * effect and destroys this object.
 */
using UnityEngine;

public class extraCaniksir : MonoBehaviour {

	public GameObject alinmaEfect;

	// Use this for initialization
	void Start () {
	
		// The timed call collects the potion even if nothing touches it.
		Invoke ("ekle", 2f);

	}
	
	void OnCollisionEnter2D (Collision2D coll) {

		if (coll.gameObject.tag == "Player") {

			// Only objects tagged "Player" collect it by touch.
			ShadowKontrol.Instance.DusenCanİksirEkleme();

			Instantiate(alinmaEfect,transform.position,Quaternion.identity);

			Destroy(gameObject);
		}
	}

	void OnMouseOver () {
		ShadowKontrol.Instance.DusenCanİksirEkleme();

		Instantiate(alinmaEfect,transform.position,Quaternion.identity);
		Destroy(gameObject);
	}

	void ekle () {
		ShadowKontrol.Instance.DusenCanİksirEkleme();

		Instantiate(alinmaEfect,transform.position,Quaternion.identity);
		Destroy(gameObject);
	}

}
