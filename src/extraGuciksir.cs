/*
 * Dropped power potion, collected by player contact, mouse hover or a 2-second timer. Each path
 * adds a potion through ShadowKontrol, plays the pickup effect and removes the object.
 */
using UnityEngine;

public class extraGuciksir : MonoBehaviour {

	public GameObject alinmaEfect;

	// Use this for initialization
	void Start () {

		Invoke ("ekle", 2f);
	}
	
	void OnCollisionEnter2D (Collision2D coll) {



		if (coll.gameObject.tag == "Player") {

			ShadowKontrol.Instance.DusenGucİksirEkleme();

			// Destroy takes effect at the end of the frame, so the position read on the next line
			// is still valid.
			Destroy(gameObject);
			Instantiate(alinmaEfect,transform.position,Quaternion.identity);
		}
	}

	void OnMouseOver () {
		ShadowKontrol.Instance.DusenGucİksirEkleme();

		Instantiate(alinmaEfect,transform.position,Quaternion.identity);
		Destroy(gameObject);
	}

	void ekle() {
		ShadowKontrol.Instance.DusenGucİksirEkleme();

		Instantiate(alinmaEfect,transform.position,Quaternion.identity);
		Destroy(gameObject);
	}

}
