/*
 * Moves by x and y every frame. When it first enters a trigger, it spawns 15 smallFireball copies
 * at its position and destroys itself.
 */
using UnityEngine;

public class effectfireball : MonoBehaviour {

	public GameObject smallFireball;

	Rigidbody2D rb;

	// Use this for initialization
	void Start () {
	
	}

	void OnTriggerEnter2D(Collider2D other) {
		
		
		for (int i = 0; i < 15; i++) {
			
			Instantiate(smallFireball,transform.position,Quaternion.identity);
			
		}
		Destroy(gameObject);
	}


	public float x;
	public float y;
	void Update(){
		// The step is per frame and not scaled by time.
		transform.Translate (x,y,0);
	}
}
