/*
 * Shows which language is selected and whether the "kan" option is on by giving images the aktif
 * or pasif sprite. Start reads the saved "dil" string and the "kan" int and sets the matching
 * sprites. imageKontrol gives exactly one of the eight language images the aktif sprite. kanButon
 * flips the stored value and its sprite together, so the two stay in step.
 */
using UnityEngine;
using UnityEngine.UI;

public class dil_image : MonoBehaviour {

	public Image turkce;
	public Image rusca;
	public Image portekizce;
	public Image japonca;
	public Image almanca;
	public Image ispanyolca;
	public Image korece;
	public Image ingilizce;
	public Image kan;

	public Sprite aktif;
	public Sprite pasif;

	string dil;

	// Use this for initialization
	void Start () {
	
		// GetString returns an empty string for an unset key, and imageKontrol treats that as
		// English.
		dil = PlayerPrefs.GetString("dil");

		imageKontrol(dil);

		// A stored 0, including an unset key, shows the aktif sprite; 1 shows pasif.
		if (PlayerPrefs.GetInt("kan") == 0) {
			kan.sprite = aktif;
		} else {
			kan.sprite = pasif;
		}

	}

	/// <summary>
	/// Public so other code can re-mark the selection after the language changes. Each branch sets
	/// all eight sprites so no earlier choice stays marked.
	/// </summary>
	public void imageKontrol ( string dilne) {
		if (dilne == "Turkish") {
			turkce.sprite = aktif;
			rusca.sprite = pasif;
			portekizce.sprite = pasif;
			japonca.sprite = pasif;
			almanca.sprite = pasif;
			ispanyolca.sprite = pasif;
			korece.sprite = pasif;
			ingilizce.sprite = pasif;
		} else if (dilne == "Russian") {
			turkce.sprite = pasif;
			rusca.sprite = aktif;
			portekizce.sprite = pasif;
			japonca.sprite = pasif;
			almanca.sprite = pasif;
			ispanyolca.sprite = pasif;
			korece.sprite = pasif;
			ingilizce.sprite = pasif;
		} else if (dilne == "Portuguese") {
			turkce.sprite = pasif;
			rusca.sprite = pasif;
			portekizce.sprite = aktif;
			japonca.sprite = pasif;
			almanca.sprite = pasif;
			ispanyolca.sprite = pasif;
			korece.sprite = pasif;
			ingilizce.sprite = pasif;
		} else if (dilne == "Japanese") {
			turkce.sprite = pasif;
			rusca.sprite = pasif;
			portekizce.sprite = pasif;
			japonca.sprite = aktif;
			almanca.sprite = pasif;
			ispanyolca.sprite = pasif;
			korece.sprite = pasif;
			ingilizce.sprite = pasif;
		} else if (dilne == "German") {
			turkce.sprite = pasif;
			rusca.sprite = pasif;
			portekizce.sprite = pasif;
			japonca.sprite = pasif;
			almanca.sprite = aktif;
			ispanyolca.sprite = pasif;
			korece.sprite = pasif;
			ingilizce.sprite = pasif;
		} else if (dilne == "Spanish") {
			turkce.sprite = pasif;
			rusca.sprite = pasif;
			portekizce.sprite = pasif;
			japonca.sprite = pasif;
			almanca.sprite = pasif;
			ispanyolca.sprite = aktif;
			korece.sprite = pasif;
			ingilizce.sprite = pasif;
		} else if (dilne == "Korean") {
			turkce.sprite = pasif;
			rusca.sprite = pasif;
			portekizce.sprite = pasif;
			japonca.sprite = pasif;
			almanca.sprite = pasif;
			ispanyolca.sprite = pasif;
			korece.sprite = aktif;
			ingilizce.sprite = pasif;
		} else {
			turkce.sprite = pasif;
			rusca.sprite = pasif;
			portekizce.sprite = pasif;
			japonca.sprite = pasif;
			almanca.sprite = pasif;
			ispanyolca.sprite = pasif;
			korece.sprite = pasif;
			ingilizce.sprite = aktif;
		} 
	}


	/// <summary>
	/// Toggles between 0 and 1; any other stored value is treated like 1 and becomes 0.
	/// </summary>
	public void kanButon() {
		if(PlayerPrefs.GetInt("kan") == 0) {
			PlayerPrefs.SetInt("kan",1);
			kan.sprite = pasif;
		}else {
			PlayerPrefs.SetInt("kan",0);
			kan.sprite = aktif;
		}
	}
}
