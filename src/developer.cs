/*
 * Debug panel for the saved game values: it shows the money, crystal, dust, level and dragon
 * values read from PlayerPrefs, and its buttons raise them, unlock levels or wipe the save. Each
 * change button writes to PlayerPrefs first. It then calls the MenuManager's textDegis and its own
 * textdegis, so both displays re-read the changed store. The panel stays hidden until textButton
 * has been pressed enough times.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class developer : MonoBehaviour {

	public Text para;
	public Text kristal;
	public Text toz;
	public Text level;
	public Text dragon;


	int basmasayisi;

	public GameObject ayarbuton;
	public GameObject menu;


	public MenuManager manager;

	// Use this for initialization
	void Start () {

		// The inspector reference is replaced by the MenuManager component on that same object,
		// which the change buttons later call.
		manager = manager.GetComponent<MenuManager>();

		ayarbuton.SetActive(false);
		menu.SetActive(false);

		// Keys that were never saved read as 0, so a fresh save shows zeros.
		para.text = string.Empty + PlayerPrefs.GetInt("para"); 
		kristal.text = string.Empty + PlayerPrefs.GetInt("kristal");
		toz.text = string.Empty + PlayerPrefs.GetInt("toz");
		level.text = string.Empty + PlayerPrefs.GetInt("level");

		// Only a stored 1 counts as active; any other value, including an unset key, shows the
		// inactive text.
		if (PlayerPrefs.GetInt("dragon") == 1) {
			dragon.text = "AKTİF";
		} else {
			dragon.text = "PASİF";
		}



	}

	/// <summary>
	/// Repeats the display step of Start so the texts match PlayerPrefs after each button.
	/// </summary>
	void textdegis () {
		para.text = string.Empty + PlayerPrefs.GetInt("para"); 
		kristal.text = string.Empty + PlayerPrefs.GetInt("kristal");
		toz.text = string.Empty + PlayerPrefs.GetInt("toz");
		level.text = string.Empty + PlayerPrefs.GetInt("level");

		if (PlayerPrefs.GetInt("dragon") == 1) {
			dragon.text = "AKTİF";
		} else {
			dragon.text = "PASİF";
		}

	}

	public void textButton () {
		// The counter starts at 0 and presses 1 to 21 raise it to 21, so the 22nd press shows the
		// settings button and restarts the count.
		if(basmasayisi >= 21)
		{
			ayarbuton.SetActive(true);
			basmasayisi = 0;
		} else
		{
			basmasayisi++;
		}
	}

	public void deveoperayarbuton() {
		menu.SetActive(true);
	}

	public void kapatbutn() {
		ayarbuton.SetActive(false);
		menu.SetActive(false);
	}


	public void parasetButon() {
		int a = PlayerPrefs.GetInt("para")+1000;
		PlayerPrefs.SetInt("para",a);
		manager.textDegis();
		textdegis();
	}



	public void kristalButon() {
	int a = PlayerPrefs.GetInt("kristal")+5;
		PlayerPrefs.SetInt("kristal",a);
		manager.textDegis();
		textdegis();
	}

	public void tozButon() {
		int a = PlayerPrefs.GetInt("toz")+50;
		PlayerPrefs.SetInt("toz",a);
		manager.textDegis();
		textdegis();
	}


	public void levelarttirbuton() {
		int a = PlayerPrefs.GetInt("level")+1;
		PlayerPrefs.SetInt("level",a);
		manager.textDegis();
		textdegis();
	}

	public void dragonaktifet() {
		PlayerPrefs.SetInt("dragon",1);
		// The MenuManager is told about the new dragon value before both displays refresh.
		manager.dragonlvlkontrol();
		manager.textDegis();
		textdegis();
	}


	public void resetButon () {
		// Every saved key is removed, then the intro scene loads.
		PlayerPrefs.DeleteAll();
		Application.LoadLevel("intro");
	}

	public void unlocklevel() {
		// Writes 1 under the keys "1" to "100", then reloads the current scene so it reads them
		// again.
		for (int i = 1; i < 101; i++) {
			string a = i.ToString();

			PlayerPrefs.SetInt(a,1);

		}
		Application.LoadLevel(Application.loadedLevel);
	}


	public void parasetButon9999() {
		int a = PlayerPrefs.GetInt("para")+999999999;
		PlayerPrefs.SetInt("para",a);
		manager.textDegis();
		textdegis();
	}

	public void kristalButon9999() {
		int a = PlayerPrefs.GetInt("kristal")+999999999;
		PlayerPrefs.SetInt("kristal",a);
		manager.textDegis();
		textdegis();
	}


}
