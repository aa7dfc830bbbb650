/*
 * Plays one of two assigned clips as one-shots on this object's AudioSource, at the saved effects
 * volume.
 */
using UnityEngine;

public class efect_1 : MonoBehaviour {

	AudioSource ses;
	public AudioClip bir;
	public AudioClip iki;


	// Use this for initialization
	void Start () {

		ses = GetComponent<AudioSource>();

		// An unset "sfxseskac" reads as 0, which silences this source.
		ses.volume = PlayerPrefs.GetFloat("sfxseskac");

	}

	public void birCal() {
			ses.PlayOneShot(bir);
	}

	public void ikiCal() {
			ses.PlayOneShot(iki);
	}

}
