/*
 * At start, plays one random clip from SESler at the stored "bgseskac" volume and shows one random
 * BG sprite on all three renderers.
 */
using UnityEngine;

public class Background : MonoBehaviour {
	int bolum;
	private AudioSource ses;
	public Sprite[] BG;
	public AudioClip[] SESler;
	public SpriteRenderer ren1;
	public SpriteRenderer ren2;
	public SpriteRenderer ren3;

	// Use this for initialization
	void Start () {
		bolum=PlayerPrefs.GetInt("bolum");
		ses = GetComponent<AudioSource>();
		ses.volume=PlayerPrefs.GetFloat("bgseskac");
		int a=Random.Range(0,SESler.Length);
		int b=Random.Range(0,BG.Length);
		ses.clip=SESler[a];
		ren1.sprite=BG[b];
		ren2.sprite=BG[b];
		ren3.sprite=BG[b];
		ses.Play ();
	}
}
