/*
 * Picks one clip at random from SESler when the object starts and plays it through the attached
 * AudioSource.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI; 

public class ZindanBGses : MonoBehaviour {

	public AudioClip[] SESler;

	private AudioSource ses;

	// Use this for initialization
	void Start () {
		ses = GetComponent<AudioSource> ();

		int sesSecim = Random.Range (0, SESler.Length);
		ses.clip = SESler [sesSecim];
		ses.Play ();
	}

}
