using UnityEngine;

public class Attack : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}


	void OnTriggerEnter2D(Collider2D other) // çakışmak şartı ile bunu çalıştır 
	{ // düşmanları 20 hasar ile vurmalı yani canlarını 20 azaltmalı
		// Colliders without an EnemyControl are ignored. Damage is a fixed 20 once per overlap
		// start, not per frame.
		EnemyControl enemy = other.gameObject.GetComponent<EnemyControl>(); // bulamazsa null olur, bulursa hasar ver
		if (enemy != null)
			enemy.CanDusur (20f);
	}



}
