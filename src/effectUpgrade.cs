/*
 * Upgrade screen for four weapon powers. Each button costs 5 crystals, raises the stored power by
 * 10%, and adds one level. It then redraws the texts, plays the purchase sound and asks the
 * MenuManager to refresh its own display. With fewer than 5 crystals, the button only plays the
 * click sound and opens the marketegonder panel. The four buttons differ only in their PlayerPrefs
 * keys.
 */
using UnityEngine;
using UnityEngine.UI;

public class effectUpgrade : MonoBehaviour {

	public Text mizrak_level_text;
	public Text mizrak_guc_Text;

	public Text kilic_level_text;
	public Text kilic_guc_Text;

	public Text yildirim_level_text;
	public Text yildirim_guc_Text;

	public Text alev_level_text;
	public Text alev_guc_Text;

	public AudioClip buton;
	public AudioClip alindi;
	AudioSource ses;

	/// <summary>
	/// Resolved to its MenuManager component in Start; its textDegis keeps the crystal count shown
	/// elsewhere current.
	/// </summary>
	public MenuManager menu;

	/// <summary>
	/// Panel opened when the player cannot afford an upgrade.
	/// </summary>
	public GameObject marketegonder;

	// Use this for initialization
	void Start () {
	
		ses = GetComponent<AudioSource>();

		menu = menu.GetComponent<MenuManager>();

		TextKontrol();

	}
	
	public void Buton_mizrak_yukselt() {

		// Because of this check, the crystal count after paying is never below 0 unless it was
		// already negative.
		if(PlayerPrefs.GetInt("kristal") >= 5) {

			// Power grows by a tenth. For example, 50 gives bir 0.5, iki 5 and uc 55. A power of
			// 0, as with an unset key, stays 0.
			float bir = PlayerPrefs.GetFloat("mizrakgucu")/100;
			
			float iki = bir*10;
			
			float uc = PlayerPrefs.GetFloat ("mizrakgucu") + iki;
			
			PlayerPrefs.SetFloat("mizrakgucu",uc);

			int kristal = PlayerPrefs.GetInt("kristal") - 5;

			PlayerPrefs.SetInt("kristal",kristal);

			int level = PlayerPrefs.GetInt("mizraklevel") + 1;

			PlayerPrefs.SetInt("mizraklevel",level);

			// Texts are redrawn only after all three values are saved, so they show the new state.
			TextKontrol();

			ses.PlayOneShot(alindi);
			menu.textDegis();

		}else {
			ses.PlayOneShot(buton);
			marketegonder.SetActive(true);
		}

	}

	/// <summary>
	/// Same steps as the spear upgrade, using the kilicgucu and kiliclevel keys.
	/// </summary>
	public void Buton_kilic_yukselt() {
		
		if(PlayerPrefs.GetInt("kristal") >= 5) {
			
			float bir = PlayerPrefs.GetFloat("kilicgucu")/100;
			
			float iki = bir*10;
			
			float uc = PlayerPrefs.GetFloat ("kilicgucu") + iki;
			
			PlayerPrefs.SetFloat("kilicgucu",uc);

			int kristal = PlayerPrefs.GetInt("kristal") - 5;
			
			PlayerPrefs.SetInt("kristal",kristal);

			int level = PlayerPrefs.GetInt("kiliclevel") + 1;
			
			PlayerPrefs.SetInt("kiliclevel",level);

			TextKontrol();

			ses.PlayOneShot(alindi);
			menu.textDegis();
			
		}else {
			ses.PlayOneShot(buton);
			marketegonder.SetActive(true);
		}
		
	}

	/// <summary>
	/// Same steps as the spear upgrade, using the yildirimgucu and yildirimlevel keys.
	/// </summary>
	public void Buton_yildirim_yukselt() {
		
		if(PlayerPrefs.GetInt("kristal") >= 5) {
			
			float bir = PlayerPrefs.GetFloat("yildirimgucu")/100;
			
			float iki = bir*10;
			
			float uc = PlayerPrefs.GetFloat ("yildirimgucu") + iki;
			
			PlayerPrefs.SetFloat("yildirimgucu",uc);

			int kristal = PlayerPrefs.GetInt("kristal") - 5;
			
			PlayerPrefs.SetInt("kristal",kristal);

			int level = PlayerPrefs.GetInt("yildirimlevel") + 1;
			
			PlayerPrefs.SetInt("yildirimlevel",level);

			TextKontrol();

			ses.PlayOneShot(alindi);
			menu.textDegis();
			
		}else {
			
			ses.PlayOneShot(buton);
			marketegonder.SetActive(true);

		}
		
	}

	/// <summary>
	/// Same steps as the spear upgrade, using the alevgucu and alevlevel keys.
	/// </summary>
	public void Buton_alev_yukselt() {
		
		if(PlayerPrefs.GetInt("kristal") >= 5) {
			
			float bir = PlayerPrefs.GetFloat("alevgucu")/100;
			
			float iki = bir*10;
			
			float uc = PlayerPrefs.GetFloat ("alevgucu") + iki;
			
			PlayerPrefs.SetFloat("alevgucu",uc);
			
			int kristal = PlayerPrefs.GetInt("kristal") - 5;
			
			PlayerPrefs.SetInt("kristal",kristal);

			int level = PlayerPrefs.GetInt("alevlevel") + 1;
			
			PlayerPrefs.SetInt("alevlevel",level);

			TextKontrol();

			ses.PlayOneShot(alindi);
			menu.textDegis();
			
		} else {
			
			ses.PlayOneShot(buton);
			marketegonder.SetActive(true);
		}
		
	}


	/// <summary>
	/// Re-reads all eight values from PlayerPrefs; unset keys show 0.
	/// </summary>
	void TextKontrol () {
		mizrak_level_text.text = string.Empty + PlayerPrefs.GetInt("mizraklevel");
		mizrak_guc_Text.text = string.Empty + PlayerPrefs.GetFloat("mizrakgucu");

		kilic_level_text.text = string.Empty + PlayerPrefs.GetInt("kiliclevel");
		kilic_guc_Text.text = string.Empty + PlayerPrefs.GetFloat("kilicgucu");


		yildirim_level_text.text = string.Empty + PlayerPrefs.GetInt("yildirimlevel");
		yildirim_guc_Text.text = string.Empty + PlayerPrefs.GetFloat("yildirimgucu");

		alev_level_text.text = string.Empty + PlayerPrefs.GetInt("alevlevel");
		alev_guc_Text.text = string.Empty + PlayerPrefs.GetFloat("alevgucu");
	}

}
