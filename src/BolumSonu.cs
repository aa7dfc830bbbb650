/*
 * Shows an end-of-stage reward panel and adds that reward to the totals stored in PlayerPrefs.
 * Each BolumN method fills the five reward counts with fixed amounts, writes them and the
 * DilManager texts into the panel, marks the key "bolumN" as 1, activates the panel and then calls
 * set. set reads each stored total, adds the matching count and writes it back, so it must run
 * after the counts are assigned. menuyuKapat hides the panel again, as Start does at load.
 */
using UnityEngine;
using UnityEngine.UI;

public class BolumSonu : MonoBehaviour {
	public DilManager dil;
	public GameObject bolumsonu;
	public Text odul_baslik;
	public Text odul_aciklama;
	public Text odul;
	public Text kristal;
	public Text para;
	public Text toz;
	public Text can;
	public Text guc;
	/// <summary>
	/// Reward amounts for the stage just finished; the BolumN methods assign them and set() reads
	/// them, so they hold the last reward shown.
	/// </summary>
	int kristalsayisi;
	int parasayisi;
	int tozsayisi;
	int cansayisi;
	int gucsayisi;
	// Use this for initialization
	void Start () {
		// Hides the panel at load; the BolumN methods activate it.
		bolumsonu.SetActive (false);
	}
	/// <summary>
	/// Adds the current reward to each stored total; a missing key reads as 0, so a first reward of
	/// 500 para stores 500 and a second call with 500 stores 1000. Each BolumN call runs this once,
	/// so calling a stage method twice pays its reward twice.
	/// </summary>
	void set(){
		int a=PlayerPrefs.GetInt("kristal");
		int k = kristalsayisi + a;
		PlayerPrefs.SetInt ("kristal", k);

		int b=PlayerPrefs.GetInt ("para");
		int p = parasayisi + b;
		PlayerPrefs.SetInt ("para",p);

		int c=PlayerPrefs.GetInt("toz");
		int t =tozsayisi + c;
		PlayerPrefs.SetInt("toz",t);

		int d=PlayerPrefs.GetInt ("caniksir");
		int c1 = cansayisi + d;
		PlayerPrefs.SetInt ("caniksir",c1);

		int e=PlayerPrefs.GetInt ("guciksir");
		int g = gucsayisi + e;
		PlayerPrefs.SetInt ("guciksir",g);
	}

	/// <summary>
	/// Stage 5 reward: 1 kristal, 500 para, 100 toz, 1 caniksir and 1 guciksir; the labels show
	/// these granted amounts, not the new stored totals.
	/// </summary>
	public void Bolum5(){
		kristalsayisi = 1;
		parasayisi = 500;
		tozsayisi = 100;
		cansayisi = 1;
		gucsayisi = 1;
		odul_baslik.text = "" + dil.odul_baslik5;
		odul_aciklama.text = "" + dil.odul_aciklama5;
		odul.text = "" + dil.odul;
		kristal.text = ""+kristalsayisi;
		para.text = ""+parasayisi;
		toz.text = ""+tozsayisi;
		can.text = ""+cansayisi;
		guc.text = ""+gucsayisi;
		// Setting "bolum5" to 1 records the stage as rewarded; it is written every time this runs,
		// and set() still adds the reward again.
		PlayerPrefs.SetInt("bolum5",1);
		bolumsonu.SetActive (true);
		set ();
	}
	/// <summary>
	/// Same steps as Bolum5 with larger amounts; each later stage method repeats this pattern,
	/// changing only the counts, the DilManager texts and the "bolumN" key.
	/// </summary>
	public void Bolum10(){
		kristalsayisi = 2;
		parasayisi = 1000;
		tozsayisi = 100;
		cansayisi = 1;
		gucsayisi = 1;
		odul_baslik.text = "" + dil.odul_baslik10;
		odul_aciklama.text = "" + dil.odul_aciklama10;
		odul.text = "" + dil.odul;
		kristal.text = ""+kristalsayisi;
		para.text = ""+parasayisi;
		toz.text = ""+tozsayisi;
		can.text = ""+cansayisi;
		guc.text = ""+gucsayisi;
		PlayerPrefs.SetInt("bolum10",1);
		bolumsonu.SetActive (true);
		set ();
	}
	public void Bolum20(){
		kristalsayisi = 3;
		parasayisi = 4000;
		tozsayisi = 200;
		cansayisi = 1;
		gucsayisi = 2;
		odul_baslik.text = "" + dil.odul_baslik20;
		odul_aciklama.text = "" + dil.odul_aciklama20;
		odul.text = "" + dil.odul;
		kristal.text = ""+kristalsayisi;
		para.text = ""+parasayisi;
		toz.text = ""+tozsayisi;
		can.text = ""+cansayisi;
		guc.text = ""+gucsayisi;
		PlayerPrefs.SetInt("bolum20",1);
		bolumsonu.SetActive (true);
		set ();
	}
	public void Bolum30(){
		kristalsayisi = 4;
		parasayisi = 6000;
		tozsayisi = 300;
		cansayisi = 2;
		gucsayisi = 3;
		odul_baslik.text = "" + dil.odul_baslik30;
		odul_aciklama.text = "" + dil.odul_aciklama30;
		odul.text = "" + dil.odul;
		kristal.text = ""+kristalsayisi;
		para.text = ""+parasayisi;
		toz.text = ""+tozsayisi;
		can.text = ""+cansayisi;
		guc.text = ""+gucsayisi;
		PlayerPrefs.SetInt("bolum30",1);
		bolumsonu.SetActive (true);
		set ();
	}
	public void Bolum40(){
		kristalsayisi = 5;
		parasayisi = 8000;
		tozsayisi = 400;
		cansayisi = 3;
		gucsayisi = 3;
		odul_baslik.text = "" + dil.odul_baslik40;
		odul_aciklama.text = "" + dil.odul_aciklama40;
		odul.text = "" + dil.odul;
		kristal.text = ""+kristalsayisi;
		para.text = ""+parasayisi;
		toz.text = ""+tozsayisi;
		can.text = ""+cansayisi;
		guc.text = ""+gucsayisi;
		PlayerPrefs.SetInt("bolum40",1);
		bolumsonu.SetActive (true);
		set ();
	}
	public void Bolum50(){
		kristalsayisi = 6;
		parasayisi = 10000;
		tozsayisi = 500;
		cansayisi = 3;
		gucsayisi = 3;
		odul_baslik.text = "" + dil.odul_baslik50;
		odul_aciklama.text = "" + dil.odul_aciklama50;
		odul.text = "" + dil.odul;
		kristal.text = ""+kristalsayisi;
		para.text = ""+parasayisi;
		toz.text = ""+tozsayisi;
		can.text = ""+cansayisi;
		guc.text = ""+gucsayisi;
		PlayerPrefs.SetInt("bolum50",1);
		bolumsonu.SetActive (true);
		set ();
	}
	/// <summary>
	/// para and toz stay at Bolum50's 10000 and 500; only kristal rises, to 8.
	/// </summary>
	public void Bolum60(){
		kristalsayisi = 8;
		parasayisi = 10000;
		tozsayisi = 500;
		cansayisi = 3;
		gucsayisi = 3;
		odul_baslik.text = "" + dil.odul_baslik60;
		odul_aciklama.text = "" + dil.odul_aciklama60;
		odul.text = "" + dil.odul;
		kristal.text = ""+kristalsayisi;
		para.text = ""+parasayisi;
		toz.text = ""+tozsayisi;
		can.text = ""+cansayisi;
		guc.text = ""+gucsayisi;
		PlayerPrefs.SetInt("bolum60",1);
		bolumsonu.SetActive (true);
		set ();
	}
	public void Bolum70(){
		kristalsayisi = 9;
		parasayisi = 10000;
		tozsayisi = 500;
		cansayisi = 4;
		gucsayisi = 4;
		odul_baslik.text = "" + dil.odul_baslik70;
		odul_aciklama.text = "" + dil.odul_aciklama70;
		odul.text = "" + dil.odul;
		kristal.text = ""+kristalsayisi;
		para.text = ""+parasayisi;
		toz.text = ""+tozsayisi;
		can.text = ""+cansayisi;
		guc.text = ""+gucsayisi;
		PlayerPrefs.SetInt("bolum70",1);
		bolumsonu.SetActive (true);
		set ();
	}
	public void Bolum80(){
		kristalsayisi = 10;
		parasayisi = 12000;
		tozsayisi = 500;
		cansayisi = 4;
		gucsayisi = 4;
		odul_baslik.text = "" + dil.odul_baslik80;
		odul_aciklama.text = "" + dil.odul_aciklama80;
		odul.text = "" + dil.odul;
		kristal.text = ""+kristalsayisi;
		para.text = ""+parasayisi;
		toz.text = ""+tozsayisi;
		can.text = ""+cansayisi;
		guc.text = ""+gucsayisi;
		PlayerPrefs.SetInt("bolum80",1);
		bolumsonu.SetActive (true);
		set ();
	}
	public void Bolum90(){
		kristalsayisi = 12;
		parasayisi = 14000;
		tozsayisi = 800;
		cansayisi = 4;
		gucsayisi = 5;
		odul_baslik.text = "" + dil.odul_baslik90;
		odul_aciklama.text = "" + dil.odul_aciklama90;
		odul.text = "" + dil.odul;
		kristal.text = ""+kristalsayisi;
		para.text = ""+parasayisi;
		toz.text = ""+tozsayisi;
		can.text = ""+cansayisi;
		guc.text = ""+gucsayisi;
		PlayerPrefs.SetInt("bolum90",1);
		bolumsonu.SetActive (true);
		set ();
	}
	/// <summary>
	/// Grants exactly the same amounts as Bolum90; only its texts and its "bolum100" key differ.
	/// </summary>
	public void Bolum100(){
		kristalsayisi = 12;
		parasayisi = 14000;
		tozsayisi = 800;
		cansayisi = 4;
		gucsayisi = 5;
		odul_baslik.text = "" + dil.odul_baslik100;
		odul_aciklama.text = "" + dil.odul_aciklama100;
		odul.text = "" + dil.odul;
		kristal.text = ""+kristalsayisi;
		para.text = ""+parasayisi;
		toz.text = ""+tozsayisi;
		can.text = ""+cansayisi;
		guc.text = ""+gucsayisi;
		PlayerPrefs.SetInt("bolum100",1);
		bolumsonu.SetActive (true);
		set ();
	}
	/// <summary>
	/// Only hides the panel; the reward was already saved when it was shown.
	/// </summary>
	public void menuyuKapat(){
		bolumsonu.SetActive (false);
	}
}
