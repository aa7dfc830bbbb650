/*
 * On spawn, sets its AudioSource to the saved background volume and shows yazacak as a popup at
 * its position.
 */
using UnityEngine;

public class guicik : MonoBehaviour {

	AudioSource ses;
	public string yazacak;
	// Use this for initialization
	void Start () {
		ses = GetComponent<AudioSource>();
		ses.volume = PlayerPrefs.GetFloat("bgseskac");

		DamagePopUp.ShowMessage (string.Empty + yazacak, transform.position);

	}

}
