/*
 * Launches the body once at start in a random direction, with the speed factor a whole number from
 * 10 to 14.
 */
using UnityEngine;

public class explotion : MonoBehaviour {

	Rigidbody2D rb;

	// Use this for initialization
	void Start () {
	
		rb = GetComponent<Rigidbody2D>();
		rb.velocity = new Vector2(Random.Range(-1f,1f),Random.Range(-1f,1f))*Random.Range(10,15);
	}
}
