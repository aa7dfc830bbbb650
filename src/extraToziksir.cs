/*
 * Dropped dust, collected by mouse hover or automatically after 2 seconds. Each path adds dust
 * through ShadowKontrolZindan, spawns the pickup effect and removes the object.
 */
using UnityEngine;

public class extraToziksir : MonoBehaviour {

	public GameObject alinmaEfect;
	// Use this for initialization
	void Start () {
	
		Invoke ("ekle", 2f);

	}
	

	void ekle () {
		ShadowKontrolZindan.Instance.DusenTozEkleme();

		Instantiate(alinmaEfect,transform.position,Quaternion.identity);
		Destroy(gameObject);
	}

	void OnMouseOver () {
		ShadowKontrolZindan.Instance.DusenTozEkleme();

		Instantiate(alinmaEfect,transform.position,Quaternion.identity);
		Destroy(gameObject);
	}
}
