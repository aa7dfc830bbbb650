/*
 * Each instance resets the static ittir flag to false when it starts; the flag is shared by every
 * instance.
 */
using UnityEngine;

public class ilerlemescr : MonoBehaviour {

	public bool ters;

	public static bool ittir;
	// Use this for initialization
	void Start () {

		ittir = false;
	}


	void OnTriggerStay2D (Collider2D other) {

		other.gameObject.GetComponent<EnemyControl>();
	}

}
