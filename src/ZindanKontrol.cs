/*
 * Runs a dungeon floor. Shortly after start it shows three face-down cards, plays the pick
 * animation, reveals a main card, rolls one random bonus, and after the continue button spawns
 * Spider waves. Steps pass control through Invoke calls by method name, so renaming one of these
 * methods silently breaks the chain. Waves spawn one Spider per second at a random pos point until
 * grupSayisi have appeared, and once ToplamSayi reaches 45 a SpiderBoss appears and the counters
 * reset.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI; 

public class ZindanKontrol : MonoBehaviour {

	public GameObject Spider, SpiderBoss;
	public GameObject kartlar;

	public GameObject anakart;
	public GameObject kart1, kart2, kart3;
	public GameObject zindantutorial;

	private int grupSayisi,ToplamSayi,grup,cikanlar,secimkac;

	public Transform[] pos;

	public bool oyunkontrol;

	public Sprite arkayuz;

	public Animator anim;

	private int secilen;

	public GameObject devamButon, cardkontrol;

	public GameObject Ex_Hp, Ex_kilic, Ex_guc, Ex_enemyatak,Ex_atakgucu,Ex_defans,
	Ex_guciksir,Ex_caniksir,Ex_dusukatak,Ex_dusukhp;

	public GameObject anakartust;


	public float smoothTime = 0.3F;
	private Vector3 velocity = Vector3.zero;

	// Use this for initialization
	void Start () {
		zindantutorial.SetActive (false);
		// anim must already be assigned in the Inspector, since the Animator is looked up through
		// it.
		anim = anim.GetComponent<Animator> ();
		secimkac = 0;
		secilen = 0;
		devamButon.SetActive (false);
		kartlar.SetActive (false);

		anakart.SetActive (false);

		cardkontrol.SetActive (true);

		oyunkontrol = true;

		grupSayisi = 15;
		ToplamSayi = 0;
		grup = 0;
		cikanlar = 0;

		GrupCikar ();

		Invoke ("cardSec", 1f);

		anim.SetBool ("kart1", false);
		anim.SetBool ("kart2", false);
		anim.SetBool ("kart3", false);

		anakart.GetComponent<Image> ().sprite = arkayuz;

		ozelliklerikapa ();
	}
	private void ozelliklerikapa(){
		Ex_Hp.SetActive (false);
		Ex_kilic.SetActive (false);
		Ex_guc.SetActive (false);
		Ex_enemyatak.SetActive (false);
		Ex_atakgucu.SetActive (false);
		Ex_defans.SetActive (false);
		Ex_guciksir.SetActive (false);
		Ex_caniksir.SetActive (false);
		Ex_dusukatak.SetActive (false);
		Ex_dusukhp.SetActive (false);

	}
	public void GrupCikar(){
		grup += 1;
	}

	/// <summary>
	/// PlayerPrefs.GetInt returns 0 for a missing key, so until "tutorial" is saved as 1 the
	/// tutorial spawner runs.
	/// </summary>
	public void CanavarlarcikmayaBaslasin(){
		grup += 1;

		if (PlayerPrefs.GetInt ("tutorial") == 1) {
			GrupCikmayaBasla ();
		} else {
			GrupCikmayaBaslaTutorial ();
		
		}
	}

	public void cardSec(){
		cardkontrol.SetActive (true);
		kartlar.SetActive (true);

	}


	/// <summary>
	/// Spawns like GrupCikmayaBasla but re-invokes itself by name, so a wave started here stays on
	/// this method.
	/// </summary>
	void GrupCikmayaBaslaTutorial(){
		if (oyunkontrol && oyunkontrol == true) {
			if (cikanlar < grupSayisi) {
				cikanlar += 1;
				ToplamSayi += 1;

				int rndIndex = Random.Range (0, pos.Length);

				Instantiate (Spider, pos [rndIndex].position,Quaternion.identity);

				Invoke ("GrupCikmayaBaslaTutorial", 1F);

			} else {
				if (ToplamSayi >= 45) {
				

					BossCikar ();
					ToplamSayi += 1;

				} else {
					cikanlar = 0;
				}

			}
		}

	}

	void GrupCikmayaBasla(){
		if (oyunkontrol) {
			if (cikanlar < grupSayisi) {
				cikanlar += 1;
				ToplamSayi += 1;

				// pos needs at least one entry; integer Random.Range excludes its upper bound, so
				// each index drawn is valid.
				int rndIndex = Random.Range (0, pos.Length);

				Instantiate (Spider, pos [rndIndex].position,Quaternion.identity);

				Invoke ("GrupCikmayaBasla", 1F);

			} else {
				// Example: after three waves of 15, ToplamSayi is 45 and the boss spawns; after
				// one wave it is 15, so cikanlar returns to 0 and nothing is re-invoked, leaving
				// the next wave to another call.
				if (ToplamSayi >= 45) {
				

					BossCikar ();
					ToplamSayi += 1;

				} else {
					cikanlar = 0;
				}

			}
		}

	}

	private void BossCikar(){

		// Counters reset here, so the next wave counts from zero; the caller then adds 1 to
		// ToplamSayi.
		ToplamSayi = 0;
		grup = 0;
		cikanlar = 0;

		int bosscikacpos = Random.Range (0, pos.Length);

		Instantiate (SpiderBoss, pos [bosscikacpos].position,Quaternion.identity);
	}

	public void kart1_BT(){
		secimkac = 1;
		secim ();
	}
	public void kart2_BT(){
		secimkac = 2;
		secim ();
	}
	public void kart3_BT(){
		secimkac = 3;
		secim ();
	}

	private void secim(){
		// A card already picked is being revealed; a second pick waits for the next floor.
		if (IsInvoking ("anakartAcim")) {
			return;
		}
		// secimkac is cleared inside each branch so the later ifs, which have no else, cannot also
		// match.
		if (secimkac == 1) {
			secimkac = 0;
			anim.SetBool ("kart1", true);
			Invoke ("anakartAcim",1f);
		}if (secimkac == 2) {
			secimkac = 0;
			anim.SetBool ("kart2", true);
			Invoke ("anakartAcim",1f);
		}if (secimkac == 3) {
			secimkac = 0;
			anim.SetBool ("kart3", true);
			Invoke ("anakartAcim",1f);
		}


	}

	/// <summary>
	/// Runs one second after a pick: swaps the three cards for the main card, clears the pick
	/// animations and schedules the bonus roll half a second later.
	/// </summary>
	private void anakartAcim(){
		anakart.SetActive (true);
		kartlar.SetActive (false);


		anim.SetBool ("kart1", false);
		anim.SetBool ("kart2", false);
		anim.SetBool ("kart3", false);


		anim.SetBool ("anakart", true);

		devamButon.SetActive (true);

		Invoke ("ozelliksec", 0.5f);
	} 

	public void devamButon_BT(){

		anakart.SetActive (false);

		anakart.GetComponent<Image> ().sprite = arkayuz;

		anim.SetBool ("anakart", false);

		cardkontrol.SetActive (false);

		ozelliklerikapa ();

		devamButon.SetActive (false);
		// Sets the top card's local Y rotation back to 0 while keeping X and Z, ready for the next
		// reveal.
		anakartust.transform.localRotation = Quaternion.Euler(anakartust.transform.localEulerAngles.x,0,anakartust.transform.localEulerAngles.z);

		Invoke ("GrupCikmayaBasla", 2f);
	}


	private void ozelliksec(){
		// Integer Random.Range gives 0 to 99, so 100 is never rolled. Example: 37 falls in 36 to
		// 40 and sets secilen to 8.
		int rnd = Random.Range (0, 100);

		if (rnd <= 5) {
			secilen = 1;
		}
		if (rnd >= 6 && rnd <= 10) {
			secilen = 2;
		}
		if (rnd >= 11 && rnd <= 15) {
			secilen = 3;
		}
		if (rnd >= 16 && rnd <= 20) {
			secilen = 4;
		}
		if (rnd >= 21 && rnd <= 25) {
			secilen = 5;
		}
		if (rnd >= 26 && rnd <= 30) {
			secilen = 6;
		}
		if (rnd >= 31 && rnd <= 35) {
			secilen = 7;
		}
		if (rnd >= 36 && rnd <= 40) {
			secilen = 8;
		}
		if (rnd >= 41 && rnd <= 70) {
			secilen = 9;
		}
		if (rnd >= 71 && rnd <= 100) {
			secilen = 10;
		}

		SecileniAc ();
	}

	/// <summary>
	/// Values 4, 8 and 10 all add a power potion and 6, 7 and 9 a health potion, so potions come up
	/// on 79 of the 100 possible rolls.
	/// </summary>
	private void SecileniAc(){
		if (secilen == 1) {
			Ex_Hp.SetActive (true);

			ShadowKontrolZindan.Instance.canX2 ();
		}
		if (secilen == 2) {
			Ex_kilic.SetActive (true);

			ShadowKontrolZindan.Instance.kilicX2 ();
		}
		if (secilen == 3) {
			Ex_guc.SetActive (true);

			ShadowKontrolZindan.Instance.gucX2 ();
		}
		if (secilen == 4) {
			Ex_guciksir.SetActive (true);

			ShadowKontrolZindan.Instance.DusenGucİksirEkleme_plus ();
		}
		if (secilen == 5) {
			Ex_atakgucu.SetActive (true);

			trigerCandusZindanPlayer.Instance.X2atakAc ();
		}
		if (secilen == 6) {
			Ex_caniksir.SetActive (true);

			ShadowKontrolZindan.Instance.DusenCanİksirEkleme_plus ();
		}
		if (secilen == 7) {
			Ex_caniksir.SetActive (true);

			ShadowKontrolZindan.Instance.DusenCanİksirEkleme_plus ();
		}
		if (secilen == 8) {
			Ex_guciksir.SetActive (true);

			ShadowKontrolZindan.Instance.DusenGucİksirEkleme_plus ();
		}
		if (secilen == 9) {
			Ex_caniksir.SetActive (true);

			ShadowKontrolZindan.Instance.DusenCanİksirEkleme_plus ();
		}
		if (secilen == 10) {
			Ex_guciksir.SetActive (true);

			ShadowKontrolZindan.Instance.DusenGucİksirEkleme_plus ();
		}
	}

}
