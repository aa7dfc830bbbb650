/*
 * Throws the body once at start; after doubling, x is between -4 and 4 and y between 2 and 14, so
 * it flies upward.
 */
using UnityEngine;

public class explotionfireball : MonoBehaviour {
	
	Rigidbody2D rb;
	
	// Use this for initialization
	void Start () {
		
		rb = GetComponent<Rigidbody2D>();
		rb.velocity = new Vector2(Random.Range(-2f,2f),Random.Range(1,7f))*2;
	}

}
