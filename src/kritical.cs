/*
 * Critical hit zone. Damage is five times the saved "atak" value and is dealt to any collider
 * entering the trigger. The enemy is then knocked back and the hit sound plays.
 */
using UnityEngine;

public class kritical : MonoBehaviour {

	float guc;

	bool zamanla;
	// Use this for initialization
	void Start () {

		zamanla = false;
		guc = PlayerPrefs.GetFloat("atak")*5;
	
	}

	void OnTriggerEnter2D (Collider2D other) {

		zamanla = true;
		// Every collider entering the trigger needs EnemyControl, SpriteRenderer and Rigidbody2D
		// components, or these calls fail.
		other.gameObject.GetComponent<EnemyControl>().CanDusur(guc);

		// A flipped sprite is knocked toward positive x, any other toward negative x. The factor
		// is a whole number from 20 to 24, so 20 gives a velocity of (40, 24) or (-40, 24).
		if (other.gameObject.GetComponent<SpriteRenderer>().flipX) {

			other.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(2, 1.2f)*Random.Range(20,25);

		} else {

			other.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(-2, 1.2f)*Random.Range(20,25);

		}

		ShadowKontrol.Instance.HitSound ();

	}

}
