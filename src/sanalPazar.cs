/*
 * Opens and closes a shop panel, hiding the player object while it is open, and plays a click
 * sound on each button. kod records the chosen tab and guncelle applies it after refreshing the
 * sound volume from sfxseskac; every kod from 1 to 4 shows the same kristal object.
 */
using UnityEngine;
using UnityEngine.UI;
public class sanalPazar : MonoBehaviour
{
	AudioSource ses;
	public AudioClip buton;

	public GameObject kristal;
	public GameObject toplamnSanalmarket;
	public GameObject player;
	int kod;
	void Start ()
	{
		toplamnSanalmarket.SetActive(false);
		ses = GetComponent<AudioSource>();
		kod = 2;
		guncelle();
	}
 
	void guncelle()
	{
			// Volume is reread on every refresh, so a changed sfxseskac setting takes effect the
			// next time the shop opens or a tab is chosen.
			ses.volume = PlayerPrefs.GetFloat("sfxseskac");
             if (kod == 1)
			{
				kristal.SetActive(true);	
			}
			if (kod == 2)
			{
				kristal.SetActive(true);	
			}
			if (kod == 3)
			{
				kristal.SetActive(true);	
			}
			if (kod == 4)
			{
				kristal.SetActive(true);	
			}
	}
	public void altinButon()
	{
		ses.PlayOneShot(buton);
		kod = 1;
		guncelle();
	}
	public void kristalButon()
	{
		ses.PlayOneShot(buton);
		kod = 2;
		guncelle();
	}
	public void tozButon()
	{
		ses.PlayOneShot(buton);
		kod = 3;
		guncelle();
	}
	public void iksirButon()
	{
		ses.PlayOneShot(buton);
		kod = 4;
		guncelle();
	}

	public void sanalmarketAc()
	{
		ses.PlayOneShot(buton);
        player.SetActive(false);
		toplamnSanalmarket.SetActive(true);
		guncelle();
	}
	public void sanalmarketKapat()
	{
		ses.PlayOneShot(buton);
		// Closing shows the player again.
		toplamnSanalmarket.SetActive(false);
		player.SetActive(true);
	}

	public void kristalEkleButon()
    {
        // Sends an analytics event hit (menu, kristalekleust, buton) before opening the shop on
        // kod 2, as the toz and altin add buttons also do without the event.
        SA.Analytics.Google.Manager.Client.SendEventHit("menu", "kristalekleust", "buton", 0, false);
        kod = 2;
		ses.PlayOneShot(buton);
		player.SetActive(false);
		toplamnSanalmarket.SetActive(true);
		guncelle();
    }
	public void TozEkleButon()
	{
		kod = 2;
		ses.PlayOneShot(buton);
		player.SetActive(false);
		toplamnSanalmarket.SetActive(true);
		guncelle();
	}
	public void AltinEkleButon()
	{
		kod = 2;
		ses.PlayOneShot(buton);
		player.SetActive(false);
		toplamnSanalmarket.SetActive(true);
		guncelle();
	}
}
