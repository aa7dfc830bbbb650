/*
 * Turns a1 to a5 on one after another, ara seconds apart, through chained Invoke calls, then
 * destroys its own object two seconds after the last.
 */
using UnityEngine;

public class alevkontrol : MonoBehaviour {
	public float ara;
	public GameObject a1, a2, a3, a4, a5;

	void Start () {
		a1.SetActive (true);

		Invoke ("a2ac",ara);
	}

	void a2ac(){
		a2.SetActive (true);

		Invoke ("a3ac",ara);
	}

	void a3ac(){
		a3.SetActive (true);

		Invoke ("a4ac",ara);
	}

	void a4ac(){
		a4.SetActive (true);

		Invoke ("a5ac",ara);
	}

	void a5ac(){
		a5.SetActive (true);
		Invoke ("destroyet",2f);
	}

	void destroyet(){
		Destroy (gameObject);
	}

}
