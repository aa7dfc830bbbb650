/*
 * Runs a game's main menu, keeping all player progress in PlayerPrefs and rebuilding the UI from
 * it. Start restores the volume sliders, hides the panels, marks each level button from its stored
 * state and scrolls the level strip to the page holding the last level stored as 1. Every text
 * field is then refreshed through textDegis, and Update eases the strip toward its target x and
 * applies the slider volumes each frame. Purchases check coins ("para") first and fall back to
 * crystals: the button records the item in neAliyor, KristalileDevam works out the crystal cost
 * into dusulecek_kristal and shows a confirm panel, and Kristal_ile_Satin_Al_Buton applies the
 * purchase, so these calls must run in that order. Most other buttons play a click sound, report
 * an event through the analytics Manager client, toggle panels or give a level number to the
 * loading component.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using SA.Analytics.Google;

/// <summary>
/// Unity component meant to sit on the menu object alongside the AudioSource and DilManager that
/// Start looks up with GetComponent.
/// </summary>
public class MenuManager : MonoBehaviour
{
	//DİL
	string yenidil;
	//DEĞİŞKENLER
		//LOAD
	public loading load;
		//Ses
    public AudioSource background;
    /// <summary>
    /// Background-music volume slider; Update copies its value to background.volume every frame,
    /// and sesSet stores it under "bgseskac".
    /// </summary>
    public Slider BGslider;
    /// <summary>
    /// Sound-effect volume slider; Update copies it to the menu's own AudioSource (ses), and sesSet
    /// stores it under "sfxseskac".
    /// </summary>
    public Slider SFXsSlider;
	public DilManager dilmanager;
//Oyun yerleri butomlar

		public GameObject[] Leveller;
	//sayfalar
		public GameObject level_MN;
		public GameObject player;
		public GameObject demirci_MN;
		public GameObject kristalile_SatinAl;
		public GameObject sanalMarketeGonder;
		public GameObject zindangosterge;
		public GameObject loading;
	//MENU 2 kısmı
		public GameObject Settings;
		public GameObject leveleGirisOncesi;
		public GameObject katseviyeGostergesi;
//UYARILAR
	public GameObject dragonacildiUyarsi;
	public GameObject infoOBJ;

	//bilgilendirme 
	public GameObject sadecekristal_alindi;
	public GameObject sadecekristal_alinmadi;
	public GameObject kristalvepara_alindi;
	public GameObject kristalvepara_alinmadi;
	public GameObject ejdervepara_alindi;
	public GameObject ejdervepara_alinmadi;
	public GameObject facebook_alindi;
	public GameObject facebook_alinmadi;
	public GameObject twiter_alindi;
	public GameObject twiter_alinmadi;
	public GameObject youtube_alindi;
	public GameObject youtube_alinmadi;
	public GameObject instag_alindi;
	public GameObject instag_alinmadi;
	//Level Ayarları
	public GameObject dragonMenu;
	public Slider LevelSlider;
	public Sprite SariYildiz;
	public Sprite GumusYildiz;
	public Sprite Kilit;
	public Transform ToplamLeveller;
	/// <summary>
	/// Target local x of the level strip; Update moves the strip toward it, and yolla, levelSola
	/// and levelSaga set it in steps of 610 starting at -305.
	/// </summary>
	float ToplamLeveller_x;
	/// <summary>
	/// Level strip page shown, 1 to 10 once yolla has run; it chooses the header text in textDegis
	/// and bounds levelSola and levelSaga.
	/// </summary>
	int levelBolum;
	/// <summary>
	/// Highest level key found holding 1 by girisPosSec; yolla maps it to a page.
	/// </summary>
	int girispos;
	int para;
	//YAZILAR
	public Text levelBaslik;
	public Text paratext; 
	public Text paratext1; 
	public Text paratext3;
	public Text paratext4;
	public Text toplamAtakText;
	public Text toplamDefansText;
	public Text kristalText;
	public Text kristalText1;
	public Text kristalText3;
	public Text kristalText4;
	public Text ataklevelText;
	public Text defanslevelText;
	public Text atakYukseltmeFiyatText;
	public Text defansYukseltmeFiyatText;
	public Text dusulecekKristalText;
	public Text levelText;
	public Text yildizTozuText;
	public Text zindangostergeText;
	public Text zindanCanGosterText;
	public Text zindanGucGosterText;
	public Text zindanCanGosterText2;
	public Text zindanGucGosterText2;
	public Text DragonatakYukseltmeFiyatText;
	public Text toplamcaniksirText;
	public Text toplamguciksirText;
	public Text toplamhediyeText;
	//Sesler
	public AudioClip butonSes;
	public AudioClip paravar;
	public AudioClip parayok;
	/// <summary>
	/// Crystal price set by KristalileDevam and charged by Kristal_ile_Satin_Al_Buton; it is a
	/// double rounded up with Math.Ceiling and cast to int when charged.
	/// </summary>
	double dusulecek_kristal;
	/// <summary>
	/// The AudioSource on this object, fetched in Start; every click, coin and no-coin sound plays
	/// through it with PlayOneShot.
	/// </summary>
	AudioSource ses;
	//Yardımcı değişken
	string neAliyor;
   //Level gecildi
	public Text Levelcek;
	public Text dragonlvCek;
	public Text ejderMenuEjderLevelText;
    public Text ejderatakText;
	public GameObject levelGecildiUyarı;
	public GameObject hayvanacildi;
	public GameObject zindanacildi;
	public GameObject DragonUyari;
	public GameObject ZindanUyari;
	public GameObject zindanGiris;
	public GameObject dragonLvlBar;
	//Hediyeler
	public GameObject toplamhediyeobj;
	//dragon yukseltme oncesi Extralar MEnüsü
	public GameObject Oz_yildizAcik;
	public GameObject Oz_yildizKapali;
	public GameObject Oz_simsekAcik;
	public GameObject Oz_simsekKapali;
	public GameObject Oz_KilicAcik;
	public GameObject Oz_KilicKapali;
	public GameObject Oz_goldAcik;
	public GameObject Oz_goldKapali;
	public GameObject Oz_hpAcik;
	public GameObject Oz_hpKapali;
	public GameObject Oz_expAcik;
	public GameObject Oz_expKapali;
	//dragon Extralar MEnüsü
	public GameObject Oz_yildizAcik2;
	public GameObject Oz_yildizKapali2;
	public GameObject Oz_simsekAcik2;
	public GameObject Oz_simsekKapali2;
	public GameObject Oz_KilicAcik2;
	public GameObject Oz_KilicKapali2;
	public GameObject Oz_goldAcik2;
	public GameObject Oz_goldKapali2;
	public GameObject Oz_hpAcik2;
	public GameObject Oz_hpKapali2;
	public GameObject Oz_expAcik2;
	public GameObject Oz_expKapali2;
	//Odül level objeleri
	public GameObject odul8;
	public GameObject odul12;
	public GameObject odul16;
	public GameObject odul23;
	public GameObject odul31;
	public GameObject odul43;
	public GameObject odul55;
	public GameObject odul65;
	public GameObject odul73;
	public GameObject odul85;
	public GameObject odul95;
	/// <summary>
	/// Hides each level reward object whose PlayerPrefs key is 1. A missing key reads as 0 in
	/// PlayerPrefs, so a reward not yet taken stays visible.
	/// </summary>
	private void levelodulobjekontrol()
	{
		if(PlayerPrefs.GetInt("odul8")==1)
		{
			odul8.SetActive(false);
		}
		if(PlayerPrefs.GetInt("odul12")==1)
		{
			odul12.SetActive(false);
		}
		if(PlayerPrefs.GetInt("odul16")==1)
		{
			odul16.SetActive(false);
		}
		if(PlayerPrefs.GetInt("odul23")==1)
		{
			odul23.SetActive(false);
		}
		if(PlayerPrefs.GetInt("odul31")==1)
		{
			odul31.SetActive(false);
		}
		if(PlayerPrefs.GetInt("odul43")==1)
		{
			odul43.SetActive(false);
		}
		if(PlayerPrefs.GetInt("odul55")==1)
		{
			odul55.SetActive(false);
		}
		if(PlayerPrefs.GetInt("odul65")==1)
		{
			odul65.SetActive(false);
		}
		if(PlayerPrefs.GetInt("odul73")==1)
		{
			odul73.SetActive(false);
		}
		if(PlayerPrefs.GetInt("odul85")==1)
		{
			odul85.SetActive(false);
		}
		if(PlayerPrefs.GetInt("odul95")==1)
		{
			odul95.SetActive(false);
		}
	}
	/// <summary>
	/// Syncs the six extra items with their stored flags. Each key that is 1 shows both "Acik"
	/// objects and hides both "Kapali" objects, in the pre-upgrade panel and in the dragon panel
	/// (the "2" set); any other value does the opposite.
	/// </summary>
	private void Oz_Kontrol()
	{
		if(PlayerPrefs.GetInt("Oz_Yildiz")==1)
		{ 
			Oz_yildizAcik.SetActive(true);
			Oz_yildizKapali.SetActive(false);

			Oz_yildizAcik2.SetActive(true);
			Oz_yildizKapali2.SetActive(false);
		}else{
			Oz_yildizAcik.SetActive(false);
			Oz_yildizKapali.SetActive(true);

			Oz_yildizAcik2.SetActive(false);
			Oz_yildizKapali2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("Oz_Simsek")==1)
		{
			Oz_simsekAcik.SetActive(true);
			Oz_simsekKapali.SetActive(false);

			Oz_simsekAcik2.SetActive(true);
			Oz_simsekKapali2.SetActive(false);
		}else{
			Oz_simsekAcik.SetActive(false);
			Oz_simsekKapali.SetActive(true);

			Oz_simsekAcik2.SetActive(false);
			Oz_simsekKapali2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("Oz_Kilic")==1)
		{
			Oz_KilicAcik.SetActive(true);
			Oz_KilicKapali.SetActive(false);

			Oz_KilicAcik2.SetActive(true);
			Oz_KilicKapali2.SetActive(false);
		}else{
			Oz_KilicAcik.SetActive(false);
			Oz_KilicKapali.SetActive(true);

			Oz_KilicAcik2.SetActive(false);
			Oz_KilicKapali2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("Oz_Gold")==1)
		{ 
			Oz_goldAcik.SetActive(true);
			Oz_goldKapali.SetActive(false);

			Oz_goldAcik2.SetActive(true);
			Oz_goldKapali2.SetActive(false);
		}else{
			Oz_goldAcik.SetActive(false);
			Oz_goldKapali.SetActive(true);

			Oz_goldAcik2.SetActive(false);
			Oz_goldKapali2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("Oz_Hp")==1)
		{ 
			Oz_hpAcik.SetActive(true);
			Oz_hpKapali.SetActive(false);

			Oz_hpAcik2.SetActive(true);
			Oz_hpKapali2.SetActive(false);
		}else{
			Oz_hpAcik.SetActive(false);
			Oz_hpKapali.SetActive(true);

			Oz_hpAcik2.SetActive(false);
			Oz_hpKapali2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("Oz_Exp")==1)
		{ 
			Oz_expAcik.SetActive(true);
			Oz_expKapali.SetActive(false);

			Oz_expAcik2.SetActive(true);
			Oz_expKapali2.SetActive(false);
		}else{
			Oz_expAcik.SetActive(false);
			Oz_expKapali.SetActive(true);

			Oz_expAcik2.SetActive(false);
			Oz_expKapali2.SetActive(true);
		}
		// Refreshes the counters, because the callers have just spent coins or crystals.
		textDegis();
	}
	/// <summary>
	/// Hides the player panel and shows the loading panel before a scene change.
	/// </summary>
	void LoaidngAktif()
	{
		player.SetActive(false);
		loading.SetActive(true);
	}
	/// <summary>
	/// Runs before Start. It puts Time.timeScale back to 1 so the menu is not left paused when a
	/// scene that changed it returns here.
	/// </summary>
	void Awake()
	{
		Time.timeScale = 1;

		// FB.Init is asynchronous and reports through InitCallback; if the SDK was set up by an
		// earlier scene, only ActivateApp is sent.
		if (!Facebook.Unity.FB.IsInitialized)
		{
			// Initialize the Facebook SDK
			Facebook.Unity.FB.Init(InitCallback, OnHideUnity);
			Debug.Log("FBInit is called with appID:"+Facebook.Unity.FB.AppId);
		}
		else
		{
			  // Already initialized, signal an app activation App Event
			Facebook.Unity.FB.ActivateApp();
		}
	}
	/// <summary>
	/// Completion callback given to FB.Init; it sends ActivateApp only when initialization
	/// succeeded and otherwise just logs the failure.
	/// </summary>
	private void InitCallback()
	{

		if (Facebook.Unity.FB.IsInitialized)
		{
			// Signal an app activation App Event
			Facebook.Unity.FB.ActivateApp();
		}
		else
		{
		Debug.Log("Failed to Initialize the Facebook SDK");
		}
	}
	/// <summary>
	/// Visibility callback given to FB.Init; the bool tells whether the game view is shown again.
	/// </summary>
	void OnHideUnity(bool isGameShown)
	{
		if (!isGameShown)
		{
		}
	}

	void Start () 
		{
			// Volume restore comes first so the sliders hold their saved values before Update
			// starts copying them to the audio sources.
			volumeKontrol();
			levelodulobjekontrol();
			loading.SetActive(false);
			//Dw Manager
			dilmanager=GetComponent<DilManager>();
			
			//Load Yönlendir
			load = load.GetComponent<loading>();
		//ses
			ses = GetComponent<AudioSource>();
		//Levellerin Gezinme hareketi
			ToplamLeveller_x = ToplamLeveller.transform.localPosition.x;
		//Game Mehaniğin Füs Objesi
			infoOBJ.SetActive(false);

		// Paneller aktif mi pasif mi
			dragonacildiUyarsi.SetActive(false);
			// Panels are hidden here, ahead of LevelKontrol and girisPosSec. girisPosSec ends in
			// textDegis, which reads dilmanager and the text fields, so the GetComponent lookups
			// above must stay ahead of it. ToplamLeveller_x is also read from the strip's position
			// before girisPosSec overwrites it.
			level_MN.SetActive(false);
			demirci_MN.SetActive(false);
			kristalile_SatinAl.SetActive(false);
			sanalMarketeGonder.SetActive(false);
			Settings.SetActive(false);
			leveleGirisOncesi.SetActive(false);
		// Levellerin açık kapalı kontrolu
			LevelKontrol();
		// son level kaçsa o levelin bulunduğu konumun seçilmesi
			girisPosSec();
		//Değişken veriler hesaplanıyor
			para = PlayerPrefs.GetInt("para");
			// The experience bar uses the stored required amount as its maximum and the current
			// amount as its value. For example, "gerekenExp" 200 and "olanExp" 50 fill a quarter
			// of the bar.
			LevelSlider.maxValue = PlayerPrefs.GetInt("gerekenExp");
			LevelSlider.value = PlayerPrefs.GetInt("olanExp");
			levelText.text = "" + PlayerPrefs.GetInt("level");
			zindangosterge.SetActive(true);
			zindangostergeText.text = "" + PlayerPrefs.GetInt("zindan");

//LEVEL GEÇİLDİ UYARILARI
		if(PlayerPrefs.GetInt("levelgecildi")==1)
		{
			// A stored "levelgecildi" of 1 opens the level-passed popup on menu load.
			// LevelGecildiKapat clears the flag, so the popup appears once.
			player.SetActive(false);
			levelGecildiUyarı.SetActive(true);
			Levelcek.text = "" + PlayerPrefs.GetInt("level");
			// Level 10 or higher with "dragon" still 0 unlocks the dragon once. Because "dragon"
			// is set to 1 here, the branch cannot run again, and "dragonacilmauyarisi" keeps its
			// extra notice to a single showing.
			if(PlayerPrefs.GetInt("level")>=10 &&PlayerPrefs.GetInt("dragon")==0)
			{
				if(PlayerPrefs.GetInt("dragonacilmauyarisi")==0)
				{
				PlayerPrefs.SetInt("dragonacilmauyarisi",1);
				dragonacildiUyarsi.SetActive(true);
				}
				hayvanacildi.SetActive(true);
				PlayerPrefs.SetInt("dragon",1);

				dragonlvlkontrol();
				dragonLvlBarKontrol();

				textDegis();

			}else{
				hayvanacildi.SetActive(false);
			}
		}else{
			levelGecildiUyarı.SetActive(false);
		}
		// The info object appears the first time the level reaches 5; the "info" flag keeps it
		// from showing again.
		if(PlayerPrefs.GetInt("level")>=5 && PlayerPrefs.GetInt("info")==0)
		{
			PlayerPrefs.SetInt("info",1);
			infoOBJ.SetActive(true);
		}
		// Texts are refreshed now and once more one second later through Invoke, which calls
		// textDegis by name, so renaming that method would silently break the delayed call.
		textDegis();//direk Degisim
		Invoke("textDegis",1);

//Oz_
		Oz_Kontrol();
		dragonLvlBarKontrol();
		// Starts the analytics session before the button handlers send their SendEventHit events.
		Manager.StartTracking();

//zindan
if(PlayerPrefs.GetInt("zindan")>=2)
{
	// The indicator appears only when the stored "zindan" value is 2 or more.
	katseviyeGostergesi.SetActive(true);
}else{
	katseviyeGostergesi.SetActive(false);
}
// Final refresh of the gift badge and the two dragon indicators after all flags above may have
// changed.
hediyelerkontrol();
dragonlvlkontrol();
dragonLvlBarKontrol();
}
/// <summary>
/// Counts the seven reward keys still at 0 and shows a badge with that count. Each key also
/// switches its own taken/not-taken pair. For example, with "facebook" and "youtube" at 1 and the
/// rest unset, the badge shows 5; with all seven at 1 the badge is hidden.
/// </summary>
public void hediyelerkontrol()
{
	int gelistir = 0;
	if(PlayerPrefs.GetInt("sadecekristal")==0)
	{
		sadecekristal_alindi.SetActive(false);
		sadecekristal_alinmadi.SetActive(true);
		gelistir=gelistir+1;
	}else{
		sadecekristal_alindi.SetActive(true);
		sadecekristal_alinmadi.SetActive(false);
	}

	if(PlayerPrefs.GetInt("kristalvepara")==0)
	{
		kristalvepara_alindi.SetActive(false);
		kristalvepara_alinmadi.SetActive(true);
		gelistir=gelistir+1;
	}else{
		kristalvepara_alindi.SetActive(true);
		kristalvepara_alinmadi.SetActive(false);
	}

	if(PlayerPrefs.GetInt("ejdervepara")==0)
	{
		ejdervepara_alindi.SetActive(false);
		ejdervepara_alinmadi.SetActive(true);
		gelistir=gelistir+1;
	}else{
		ejdervepara_alindi.SetActive(true);
		ejdervepara_alinmadi.SetActive(false);
	}
	
	if(PlayerPrefs.GetInt("facebook")==0)
	{
		gelistir=gelistir+1;
		facebook_alindi.SetActive(false);
		facebook_alinmadi.SetActive(true);
	}else{
		facebook_alindi.SetActive(true);
		facebook_alinmadi.SetActive(false);
	}
	if(PlayerPrefs.GetInt("twiter")==0)
	{
		gelistir=gelistir+1;
		twiter_alindi.SetActive(false);
		twiter_alinmadi.SetActive(true);
	}else{
		twiter_alindi.SetActive(true);
		twiter_alinmadi.SetActive(false);
	}
	if(PlayerPrefs.GetInt("youtube")==0)
	{
		gelistir=gelistir+1;
		youtube_alindi.SetActive(false);
		youtube_alinmadi.SetActive(true);
	}else{
		youtube_alindi.SetActive(true);
		youtube_alinmadi.SetActive(false);
	}
	if(PlayerPrefs.GetInt("instag")==0)
	{
		gelistir=gelistir+1;
		instag_alindi.SetActive(false);
		instag_alinmadi.SetActive(true);
	}else{
		instag_alindi.SetActive(true);
		instag_alinmadi.SetActive(false);
	}
	if(gelistir>0)
	{
		toplamhediyeobj.SetActive(true);
		toplamhediyeText.text =""+gelistir;
	}else{
		toplamhediyeobj.SetActive(false);
	}

}
/// <summary>
/// Shows the dragon level bar and the dragon menu only when "dragon" is 1, writing the stored
/// dragon level into the bar. dragonlvlkontrol shows the same bar but switches DragonUyari instead,
/// and the dragon paths call both.
/// </summary>
void dragonLvlBarKontrol()
{
	if(PlayerPrefs.GetInt("dragon")==1)
	{
		dragonLvlBar.SetActive(true);
		dragonlvCek.text = "" + PlayerPrefs.GetInt("dragonlevel");
		dragonMenu.SetActive(true);
	}else{
		dragonLvlBar.SetActive(false);
		dragonMenu.SetActive(false);
	}
}
/// <summary>
/// Costs 500 coins. With fewer coins but at least 1 crystal, neAliyor "yildiz" makes
/// KristalileDevam ask for exactly 1 crystal. With neither, the no-coin sound plays and the store
/// panel opens. Nothing happens once "Oz_Yildiz" is already 1.
/// </summary>
public void Oz_Yildiz_Buton()
{ 
	neAliyor = "yildiz";
	Manager.Client.SendEventHit("menu", "giristeextraalindi", "buton", 0, false);
	
	if(PlayerPrefs.GetInt("Oz_Yildiz")==0)
	{
		if(PlayerPrefs.GetInt("para")>= 500){
			ses.PlayOneShot(paravar);
			int kalanPara = PlayerPrefs.GetInt("para")-500;
			PlayerPrefs.SetInt("para", kalanPara);
			PlayerPrefs.SetInt("Oz_Yildiz",1);
			Oz_Kontrol();

		}else{
			float dusulecek = 1;
			float sahip = PlayerPrefs.GetInt("kristal");
			if(sahip >= dusulecek)
			{
				KristalileDevam(1);
			}else{
				ses.PlayOneShot(parayok);
				SanalMarketileDevam();
			}
		}

	}
}
/// <summary>
/// Same flow as Oz_Yildiz_Buton at 750 coins, with neAliyor "simsek" and the same 1-crystal
/// fallback.
/// </summary>
public void Oz_Simsek_Buton()
{ 
	neAliyor = "simsek";
	Manager.Client.SendEventHit("menu", "giristeextraalindi", "buton", 0, false);
	if(PlayerPrefs.GetInt("Oz_Simsek")==0)
	{
		if(PlayerPrefs.GetInt("para")>=750){
			ses.PlayOneShot(paravar);
			int kalanPara = PlayerPrefs.GetInt("para")-750;
			PlayerPrefs.SetInt("para", kalanPara);
			PlayerPrefs.SetInt("Oz_Simsek",1);
			Oz_Kontrol();

		}else{
			float dusulecek = 1;
			float sahip = PlayerPrefs.GetInt("kristal");
			if(sahip >= dusulecek)
			{
				KristalileDevam(1);
			}else{
				ses.PlayOneShot(parayok);
				SanalMarketileDevam();
			}
		}

	}
}
/// <summary>
/// Paid in crystals only: 2 crystals set "Oz_Kilic" to 1. With fewer, the store panel opens.
/// neAliyor is not set here, since the crystal confirm panel is not used.
/// </summary>
public void Oz_Kilic_Buton()
{ 
	Manager.Client.SendEventHit("menu", "giristeextraalindi", "buton", 0, false);
	if(PlayerPrefs.GetInt("Oz_Kilic")==0)
	{
		if(PlayerPrefs.GetInt("kristal")>=2)
		{ 
			ses.PlayOneShot(butonSes); 
			int kristalo = PlayerPrefs.GetInt("kristal")-2;
			PlayerPrefs.SetInt("kristal",kristalo );
			PlayerPrefs.SetInt("Oz_Kilic",1);
			Oz_Kontrol();
		}else{
			sanalMarketeGonder.SetActive(true);
		}
	}
}
/// <summary>
/// Crystal-only purchase like Oz_Kilic_Buton: 2 crystals set "Oz_Gold".
/// </summary>
public void Oz_Gold_Buton()
{ 
	Manager.Client.SendEventHit("menu", "giristeextraalindi", "buton", 0, false);
	if(PlayerPrefs.GetInt("Oz_Gold")==0)
	{
		if(PlayerPrefs.GetInt("kristal")>=2)
		{ 
			ses.PlayOneShot(butonSes);  
			int kristalo = PlayerPrefs.GetInt("kristal")-2;
			PlayerPrefs.SetInt("kristal",kristalo );
			PlayerPrefs.SetInt("Oz_Gold",1);
			Oz_Kontrol();
		}else{
			sanalMarketeGonder.SetActive(true);
		}
	}
}
/// <summary>
/// Crystal-only purchase costing 3 crystals for "Oz_Hp".
/// </summary>
public void Oz_Hp_Buton()
{ 
	Manager.Client.SendEventHit("menu", "giristeextraalindi", "buton", 0, false);
	if(PlayerPrefs.GetInt("Oz_Hp")==0)
	{
		if(PlayerPrefs.GetInt("kristal")>=3)
		{ 
			ses.PlayOneShot(butonSes);  
			int kristalo = PlayerPrefs.GetInt("kristal")-3;
			PlayerPrefs.SetInt("kristal",kristalo );
			PlayerPrefs.SetInt("Oz_Hp",1);
			Oz_Kontrol();
		}else{
			sanalMarketeGonder.SetActive(true);
		}
	}
}
/// <summary>
/// Crystal-only purchase costing 3 crystals for "Oz_Exp".
/// </summary>
public void Oz_Exp_Buton()
{ 
	Manager.Client.SendEventHit("menu", "giristeextraalindi", "buton", 0, false);
	if(PlayerPrefs.GetInt("Oz_Exp")==0)
	{
		if(PlayerPrefs.GetInt("kristal")>=3)
		{ 
			ses.PlayOneShot(butonSes);  
			int kristalo = PlayerPrefs.GetInt("kristal")-3;
			PlayerPrefs.SetInt("kristal",kristalo );
			PlayerPrefs.SetInt("Oz_Exp",1);
			Oz_Kontrol();
		}else{
			sanalMarketeGonder.SetActive(true);
		}
	}
}
/// <summary>
/// Shows the dragon level bar with its level when "dragon" is 1; otherwise hides it and shows
/// DragonUyari.
/// </summary>
public void dragonlvlkontrol()
{
	if(PlayerPrefs.GetInt("dragon")== 1)
	{
		dragonLvlBar.SetActive(true);
		DragonUyari.SetActive(false);
		dragonlvCek.text ="" + PlayerPrefs.GetInt("dragonlevel");

	}else{
		dragonLvlBar.SetActive(false);
		DragonUyari.SetActive(true);
	}
} 
/// <summary>
/// Reports the event, then hands level 3 to the loading component and starts it.
/// </summary>
public void zindanGir_BT()
{
	Manager.Client.SendEventHit("menu", "zindan", "buton", 0, false);
	load.level = 3;
	load.ClickAsync();
}
/// <summary>
/// Spends 300 coins for one more "caniksir". For example, 450 coins leave 150 and raise the count
/// by 1. Below 300, the store panel opens and nothing is charged.
/// </summary>
public void caniksirAl()
{
	Manager.Client.SendEventHit("menu", "caniksiralbuton", "buton", 0, false);
	if(PlayerPrefs.GetInt("para")>=300){
		ses.PlayOneShot(paravar);
		int kalanPara = PlayerPrefs.GetInt("para")-300;
		PlayerPrefs.SetInt("para", kalanPara);
		int caniksir = PlayerPrefs.GetInt("caniksir")+1;
		PlayerPrefs.SetInt("caniksir",caniksir);

		textDegis();
	}else{
		ses.PlayOneShot(parayok);
		sanalMarketeGonder.SetActive(true);
	}
}
/// <summary>
/// Same as caniksirAl at 200 coins, adding to "guciksir".
/// </summary>
public void guciksirAl()
{
	Manager.Client.SendEventHit("menu", "guciksiralbuton", "buton", 0, false);
	if(PlayerPrefs.GetInt("para")>=200){
		ses.PlayOneShot(paravar);
		int kalanPara = PlayerPrefs.GetInt("para")-200;
		PlayerPrefs.SetInt("para", kalanPara);
		int guciksir = PlayerPrefs.GetInt("guciksir")+1;
		PlayerPrefs.SetInt("guciksir",guciksir);

		textDegis();
	}else{
		ses.PlayOneShot(parayok);
		sanalMarketeGonder.SetActive(true);
	}
}
/// <summary>
/// A "bgset" or "sfxset" flag of 0 means first launch: the slider is set to full volume (1), that
/// value is stored, and the flag is set so later launches load the stored float instead.
/// </summary>
void volumeKontrol()
{
	if(PlayerPrefs.GetInt("bgset")==0)
	{
		PlayerPrefs.SetInt("bgset",1);
		BGslider.value = 1;
		PlayerPrefs.SetFloat("bgseskac",BGslider.value);
	}else{
		BGslider.value = PlayerPrefs.GetFloat("bgseskac");
	}

	if(PlayerPrefs.GetInt("sfxset")==0)
	{
		PlayerPrefs.SetInt("sfxset",1); 
		SFXsSlider.value = 1;
		PlayerPrefs.SetFloat("sfxseskac",SFXsSlider.value);
	}else{ 
		SFXsSlider.value = PlayerPrefs.GetFloat("sfxseskac");
	}
}
/// <summary>
/// Saves both slider values; settingsKapat calls it, so changes heard live through Update are kept
/// only when settings are closed.
/// </summary>
void sesSet()
{
	PlayerPrefs.SetFloat("sfxseskac",SFXsSlider.value);
	PlayerPrefs.SetFloat("bgseskac",BGslider.value);
}
void Update()
{
	// Moves the strip a fraction of the remaining distance each frame, deltaTime×20, which gives
	// an ease-out slide. At 60 fps that is about a third of the gap per frame. Only x changes; y
	// and z keep their current values.
	ToplamLeveller.transform.localPosition = Vector3.Lerp(
		ToplamLeveller.transform.localPosition,new Vector3(ToplamLeveller_x, ToplamLeveller.transform.localPosition.y,ToplamLeveller.transform.localPosition.z),Time.deltaTime*20f);
		background.volume = BGslider.value;
		ses.volume = SFXsSlider.value;
	}
	/// <summary>
	/// Moves one page left by raising the target x by 610, allowed only from page 2 to 10 so page 1
	/// is the left end.
	/// </summary>
	public void levelSola()
	{
		if(levelBolum>1 && levelBolum<11)
		{
			ses.PlayOneShot(butonSes); 
			ToplamLeveller_x = ToplamLeveller_x +610;
			levelBolum = levelBolum-1;
			textDegis();
		}
	}
	/// <summary>
	/// Moves one page right by lowering the target x by 610, allowed only from page 1 to 9 so page
	/// 10 is the right end. If girisPosSec found no level, levelBolum is 0 and neither arrow moves.
	/// </summary>
	public void levelSaga()
	{	
		if(levelBolum>0 && levelBolum<10)
		{
			ses.PlayOneShot(butonSes); 
			ToplamLeveller_x = ToplamLeveller_x -610;
			levelBolum = levelBolum+1;
			textDegis();
		}
	}
	/// <summary>
	/// Rewrites every menu text from PlayerPrefs. The header comes from DilManager by page, and a
	/// page outside 1–10 leaves the header unchanged. Several duplicate coin and crystal labels sit
	/// on different panels, so each one is set.
	/// </summary>
	public void textDegis()
	{
//LEVEL BASLIK AYARI

if(levelBolum==1)
		{
			levelBaslik.text = string.Empty + dilmanager.odul_baslik10;
		}

		if(levelBolum==2)
		{ 
			levelBaslik.text = string.Empty + dilmanager.odul_baslik20;
		}
		if(levelBolum==3)
		{
			levelBaslik.text = string.Empty + dilmanager.odul_baslik30;
		}
		if(levelBolum==4)
		{
			levelBaslik.text = string.Empty + dilmanager.odul_baslik40;
		}
		if(levelBolum==5)
		{
			levelBaslik.text = string.Empty + dilmanager.odul_baslik50;
		}
		if(levelBolum==6)
		{
			levelBaslik.text = string.Empty + dilmanager.odul_baslik60;
		}
		if(levelBolum==7)
		{
			levelBaslik.text = string.Empty + dilmanager.odul_baslik70;
		}
		if(levelBolum==8)
		{
			levelBaslik.text = string.Empty + dilmanager.odul_baslik80;
		}
		if(levelBolum==9)
		{
			levelBaslik.text = string.Empty + dilmanager.odul_baslik90;
		}
		if(levelBolum==10)
		{
			levelBaslik.text = string.Empty + dilmanager.odul_baslik100;
		}
//PARA
	toplamAtakText.text ="" + PlayerPrefs.GetFloat("atak");
	toplamDefansText.text ="" + PlayerPrefs.GetFloat("defans");
//ParaText
kristalText.text = "" + PlayerPrefs.GetInt("kristal");
paratext.text = "" + PlayerPrefs.GetInt("para");

kristalText1.text = "" + PlayerPrefs.GetInt("kristal");
paratext1.text = "" + PlayerPrefs.GetInt("para");

kristalText3.text = "" + PlayerPrefs.GetInt("kristal");
paratext3.text = "" + PlayerPrefs.GetInt("para");

kristalText4.text = "" + PlayerPrefs.GetInt("kristal");
paratext4.text = "" + PlayerPrefs.GetInt("para");

ataklevelText.text ="" + PlayerPrefs.GetInt("ataklevel");
defanslevelText.text ="" + PlayerPrefs.GetInt("defanslevel");

yildizTozuText.text = ""+PlayerPrefs.GetInt("toz");

zindanCanGosterText.text = "" +PlayerPrefs.GetInt("caniksir");
zindanGucGosterText.text = "" +PlayerPrefs.GetInt("guciksir");
zindanCanGosterText2.text = "" +PlayerPrefs.GetInt("caniksir");
zindanGucGosterText2.text = "" +PlayerPrefs.GetInt("guciksir");

//Yükseltme fiyatları
atakYukseltmeFiyatText.text = "" +(PlayerPrefs.GetInt("ataklevel")*400);
defansYukseltmeFiyatText.text = "" +(PlayerPrefs.GetInt("defanslevel")*400);
DragonatakYukseltmeFiyatText.text = "" + (PlayerPrefs.GetInt("dragonlevel")*200);

//Ejder levelleri
ejderMenuEjderLevelText.text =""+PlayerPrefs.GetInt("dragonlevel");
ejderatakText.text =""+PlayerPrefs.GetFloat("dragonatak");

toplamcaniksirText.text ="" + PlayerPrefs.GetInt("caniksir");
toplamguciksirText.text ="" + PlayerPrefs.GetInt("guciksir");


}
//Level Açıkmı
private void LevelKontrol()
{
	// Starts at index 1, so Leveller[0] is never changed, and level i reads the PlayerPrefs key
	// "i". 0 locks the button with the Kilit sprite and hides its text, 1 shows GumusYildiz, 2
	// shows SariYildiz. Any other value leaves the button as it is.
	for(int idx =1; idx<Leveller.Length; idx++)
	{
		string level = idx.ToString();
		if(PlayerPrefs.GetInt(level)==0)
		{
			Leveller[idx].GetComponent<Image>().sprite = Kilit;
			Leveller[idx].GetComponent<Button>().enabled = false;
			Leveller[idx].GetComponentInChildren<Text>().enabled=false;
		}
		if(PlayerPrefs.GetInt(level)==1)
		{
			Leveller[idx].GetComponent<Image>().sprite = GumusYildiz;
			Leveller[idx].GetComponent<Button>().enabled = true;
			Leveller[idx].GetComponentInChildren<Text>().enabled=true;
		}
		if(PlayerPrefs.GetInt(level)==2)
		{
			Leveller[idx].GetComponent<Image>().sprite = SariYildiz;
			Leveller[idx].GetComponent<Button>().enabled = true;
			Leveller[idx].GetComponentInChildren<Text>().enabled=true;
		}
	}
}

//YOLLA
private void yolla()
{
	// Later checks overwrite earlier ones, so the highest threshold passed wins. For example,
	// girispos 25 passes >0, >10 and >20, which gives page 3 and x = -305 - 2×610 = -1525. Levels
	// 91 and above give page 10.
	if(girispos > 0 )
		{
			levelBolum = 1;
			ToplamLeveller_x = -305;
		}
		if(girispos > 10 )
		{
			levelBolum = 2;
			ToplamLeveller_x = -915;
		}
		if(girispos > 20 )
		{
			levelBolum = 3;
			ToplamLeveller_x = -1525;
		}
		if(girispos > 30 )
		{
			levelBolum = 4;
			ToplamLeveller_x = -2135;
		}
		if(girispos > 40 )
		{
			levelBolum = 5;
			ToplamLeveller_x = -2745;
		}
		if(girispos > 50 )
		{
			levelBolum = 6;
			ToplamLeveller_x = -3355;
		}
		if(girispos > 60 )
		{
			levelBolum = 7;
			ToplamLeveller_x = -3965;
		}
		if(girispos > 70 )
		{
			levelBolum = 8;
			ToplamLeveller_x = -4575;
		}
		if(girispos > 80 )
		{
			levelBolum = 9;
			ToplamLeveller_x = -5185;
		}
		if(girispos > 90 )
		{
			levelBolum = 10;
			ToplamLeveller_x = -5795;
		}
		textDegis();

}
//Son çıkılan levela dönüş
private void girisPosSec()
{
	// Scans keys "1" to "99" and calls yolla for every key holding 1. The last match therefore
	// sets the page, so the strip opens at the highest level stored as 1. When no key holds 1,
	// yolla never runs.
	for(int idx = 1; idx<100; idx++)
	{
		string level = idx.ToString();
		int satirpos = PlayerPrefs.GetInt(level);
		if(satirpos ==1)
		{
			girispos = idx;
			yolla();

		}
	}
}
//BUTONLAR---------------------------------------------------------
public void Hikaye_BT()
{
	// Shows the loading panel first, then loads the "story" scene by name with
	// Application.LoadLevel.
	LoaidngAktif();
	ses.PlayOneShot(butonSes);  
	Application.LoadLevel("story");
}
	public void Demirci_BT()
	{
		Manager.Client.SendEventHit("menu", "demirci", "buton", 0, false);
		ses.PlayOneShot(butonSes); 
		demirci_MN.SetActive(true);
	}
	public void Basla_BT()
	{
		Manager.Client.SendEventHit("menu", "basla", "buton", 0, false);
		ses.PlayOneShot(butonSes); 
		player.SetActive(false);
		level_MN.SetActive(true);

	}
	/// <summary>
	/// Stores the chosen level number under "bolum" for the next scene, then opens the pre-level
	/// panel; levelBasla_BT starts the load.
	/// </summary>
	public void level_BT(int lvl)
	{
		Manager.Client.SendEventHit("menu", lvl.ToString(), "buton", 0, false);
		ses.PlayOneShot(butonSes); 
		PlayerPrefs.SetInt("bolum",lvl);
		levelOncesi();
	}
	void levelOncesi()
	{
		leveleGirisOncesi.SetActive(true);
	}
	public void levelBasla_BT()
	{
		ses.PlayOneShot(butonSes);
		// A "bolum" of 0 hands level 7 to the loader; any other value hands level 2.
		if(PlayerPrefs.GetInt("bolum") == 0)
			{
				load.level = 7;
				load.ClickAsync();
			}else{
				load.level = 2;
				load.ClickAsync();
			}
	}
	public void levelBack_BT()
	{
		ses.PlayOneShot(butonSes);
		level_MN.SetActive(false);

	}
	public void DemirciBack_BT()
	{
		ses.PlayOneShot(butonSes);
		demirci_MN.SetActive(false);
	}
	/// <summary>
	/// Closes both the crystal-confirm and store panels. neAliyor and dusulecek_kristal stay set
	/// until the next purchase attempt overwrites them.
	/// </summary>
	public void paraYoksaGeriButon()
	{
		kristalile_SatinAl.SetActive(false);
		sanalMarketeGonder.SetActive(false);
	}
	/// <summary>
	/// Price is attack level × 400. With enough coins it is paid, the level rises by 1 and "atak"
	/// grows by 10%, so 50 becomes 55. Otherwise the shortfall is compared with crystals worth 1000
	/// coins each. Example: level 3 costs 1200 and 700 coins leave 500 short, so 1 crystal (1000)
	/// qualifies and KristalileDevam(1200) asks for 1 crystal.
	/// </summary>
	public void AtakUpgrade_Button()
	{
		Manager.Client.SendEventHit("menu", "atakupgradebuton", "buton", 0, false);
		neAliyor = "atak";
		float dusulecek = PlayerPrefs.GetInt("ataklevel") * 400;

		if(PlayerPrefs.GetInt("para")>= dusulecek){
			int kalanPara = PlayerPrefs.GetInt("para")-(int)dusulecek;
			PlayerPrefs.SetInt("para", kalanPara);
			int atak =PlayerPrefs.GetInt("ataklevel")+1;
			PlayerPrefs.SetInt("ataklevel", atak);
		float eklenecekatak = (PlayerPrefs.GetFloat("atak")/100)* 10;
		float eklenenatak = PlayerPrefs.GetFloat("atak")+eklenecekatak;
				PlayerPrefs.SetFloat("atak",eklenenatak);
				textDegis();
			ses.PlayOneShot(paravar);
		Debug.Log("satin alınma para ile yapıldı");
		}else{
			float eksik = dusulecek - PlayerPrefs.GetInt("para");
			float sahip = PlayerPrefs.GetInt("kristal")*1000;
			if(sahip >= eksik)
			{
				KristalileDevam((int)dusulecek);
			}else{
				ses.PlayOneShot(parayok);
				SanalMarketileDevam();
			}
			
		}
	}
	/// <summary>
	/// Same flow as AtakUpgrade_Button for "defanslevel" and "defans": level × 400 coins, +1 level
	/// and +10% defence, or the crystal fallback with neAliyor "defans".
	/// </summary>
	public void DefansUpgrade_Button()
	{
		Manager.Client.SendEventHit("menu", "defansupgradebuton", "buton", 0, false);
		float dusulecek = PlayerPrefs.GetInt("defanslevel") * 400;  
		neAliyor = "defans";
		if(PlayerPrefs.GetInt("para")>= dusulecek){
			int kalanPara = PlayerPrefs.GetInt("para")-(int)dusulecek;
			PlayerPrefs.SetInt("para", kalanPara);
			int defans =PlayerPrefs.GetInt("defanslevel")+1;
			PlayerPrefs.SetInt("defanslevel", defans);
			float eklenecekdefans = (PlayerPrefs.GetFloat("defans")/100)* 10;
		float eklenendefans = PlayerPrefs.GetFloat("defans")+eklenecekdefans;
				PlayerPrefs.SetFloat("defans",eklenendefans);
				textDegis();
			ses.PlayOneShot(paravar);
		Debug.Log("satin alınma para ile yapıldı");
		}else{
			float eksik = dusulecek - PlayerPrefs.GetInt("para");
			float sahip = PlayerPrefs.GetInt("kristal")*1000;
			if(sahip >= eksik)
			{
				KristalileDevam((int)dusulecek);
			}else{
				ses.PlayOneShot(parayok);
				SanalMarketileDevam();
			}
			
		}
	}
	/// <summary>
	/// Works out the crystal price and opens the confirm panel. "yildiz" and "simsek" always cost 1
	/// crystal and ignore the argument. Other items take the shortfall over the stored coins,
	/// divide it by 1000 and round up: a 1200 price with 700 coins gives 500/1000 = 0.5, which
	/// rounds to 1 crystal, and a 2500 shortfall gives 3.
	/// </summary>
	void KristalileDevam(int dusulecekPara)
	{
		if(neAliyor == "yildiz")
		{
			dusulecekKristalText.text = "1";
			dusulecek_kristal = 1;
			kristalile_SatinAl.SetActive(true);
		}else if(neAliyor == "simsek")
		{
			dusulecekKristalText.text = "1";
			dusulecek_kristal = 1;
			kristalile_SatinAl.SetActive(true);
		}else{
		int geriKalan = dusulecekPara - PlayerPrefs.GetInt("para");
		float bolunecek = (float)geriKalan / 1000;
		double dusulecekKristalD = System.Math.Ceiling(bolunecek);
		dusulecek_kristal = dusulecekKristalD;
		dusulecekKristalText.text = "" + dusulecek_kristal;
		kristalile_SatinAl.SetActive(true);
		}
	}
	/// <summary>
	/// Completes whatever neAliyor names. Coins are set to 0 for every item, including "yildiz" and
	/// "simsek", and dusulecek_kristal is subtracted from the crystals. Upgrades get the same +1
	/// level and +10% stat as their coin paths. An unmatched neAliyor still charges but grants
	/// nothing.
	/// </summary>
	public void Kristal_ile_Satin_Al_Buton()
	{
		Manager.Client.SendEventHit("menu", "kristalileal", "buton", 0, false);
		Debug.Log("satin alınma kristal + para ile yapıldı");
		ses.PlayOneShot(paravar);
		PlayerPrefs.SetInt("para",0);
		int kristaldus = PlayerPrefs.GetInt("kristal")-(int)dusulecek_kristal;
		PlayerPrefs.SetInt("kristal",kristaldus);
		if(neAliyor == "yildiz")
		{
					PlayerPrefs.SetInt("Oz_Yildiz",1);
			Oz_Kontrol();
		}
		if(neAliyor == "simsek")
		{
			PlayerPrefs.SetInt("Oz_Simsek",1);
			Oz_Kontrol();
		}
		if(neAliyor == "atak")
		{
			int atak =PlayerPrefs.GetInt("ataklevel")+1;
			PlayerPrefs.SetInt("ataklevel", atak);

		float eklenecekatak = (PlayerPrefs.GetFloat("atak")/100)* 10;
		float eklenenatak = PlayerPrefs.GetFloat("atak")+eklenecekatak;
		
		PlayerPrefs.SetFloat("atak",eklenenatak);
			
		}
		if(neAliyor == "defans")
		{
			int defans =PlayerPrefs.GetInt("defanslevel")+1;
			PlayerPrefs.SetInt("defanslevel", defans);
			float eklenecekdefans = (PlayerPrefs.GetFloat("defans")/100)* 10;
		float eklenendefans = PlayerPrefs.GetFloat("defans")+eklenecekdefans;

			PlayerPrefs.SetFloat("defans",eklenendefans);
			
		}
		if(neAliyor =="dragonattak")
		{
			int dragonlvl =PlayerPrefs.GetInt("dragonlevel")+1;
			PlayerPrefs.SetInt("dragonlevel", dragonlvl);

			float eklenecekDragonAtak = (PlayerPrefs.GetFloat("dragonatak")/100)* 10;
		float eklenenDragonAtak = PlayerPrefs.GetFloat("dragonatak")+eklenecekDragonAtak;
			
			PlayerPrefs.SetFloat("dragonatak", eklenenDragonAtak);
				dragonlvlkontrol();
		}
		// Closes both purchase panels and refreshes the counters after the charge.
		kristalile_SatinAl.SetActive(false);
		sanalMarketeGonder.SetActive(false);
		textDegis();

	}
	void SanalMarketileDevam()
	{
		sanalMarketeGonder.SetActive(true);
	}
	/// <summary>
	/// Price is dragon level × 200, so level 0 costs nothing and the coin branch always runs.
	/// Example: level 4 costs 800; with 500 coins, 300 is missing, 1 crystal covers it, and
	/// KristalileDevam(800) asks for ceil(0.3) = 1 crystal. neAliyor "dragonattak" lets the confirm
	/// button apply the +1 level and +10% "dragonatak".
	/// </summary>
	public void DragonYukseltButon()
	{ 
		Manager.Client.SendEventHit("menu", "dragonyukselt", "buton", 0, false);
		float dusulecek = PlayerPrefs.GetInt("dragonlevel") * 200; 
		neAliyor = "dragonattak";
		if(PlayerPrefs.GetInt("para")>= dusulecek){
			ses.PlayOneShot(paravar);
			int dragonlv =PlayerPrefs.GetInt("dragonlevel")+1;
			PlayerPrefs.SetInt("dragonlevel", dragonlv);
			int kalanPara = PlayerPrefs.GetInt("para")-(int)dusulecek;
			PlayerPrefs.SetInt("para", kalanPara);
			
			float eklenecekDragonatak = (PlayerPrefs.GetFloat("dragonatak")/100)* 10;
			float eklenenDragonatak = PlayerPrefs.GetFloat("dragonatak")+eklenecekDragonatak;
			
			PlayerPrefs.SetFloat("dragonatak", eklenenDragonatak);
				textDegis();
			 dragonlvlkontrol();
		}else{
			float eksik = dusulecek - PlayerPrefs.GetInt("para");
			float sahip = PlayerPrefs.GetInt("kristal")*1000;
			if(sahip >= eksik)
			{
				KristalileDevam((int)dusulecek);
			}else{
				ses.PlayOneShot(parayok);
				SanalMarketileDevam();
			}

		}

	}
	/// <summary>
	/// Clears "levelgecildi" so Start does not show the level-passed popup again on the next menu
	/// load.
	/// </summary>
	public void LevelGecildiKapat()
	{
		ses.PlayOneShot(butonSes);
		levelGecildiUyarı.SetActive(false);
		PlayerPrefs.SetInt("levelgecildi",0);
	}
/// <summary>
/// Sets the dragon flag and refreshes both dragon indicators and the texts; no coins are deducted
/// in this method.
/// </summary>
public void dragonparailealindi()
{
				PlayerPrefs.SetInt("dragon",1);
				dragonlvlkontrol();
				dragonLvlBarKontrol();
				textDegis();
}
	public void DragonuKristalileAlmaButonu()
	{
		Manager.Client.SendEventHit("menu", "dragonukristalileal", "buton", 0, false);
	// The dragon costs 50 crystals. With fewer, the store panel opens and "dragon" is left
	// unchanged.
	if(PlayerPrefs.GetInt("kristal")>= 50){
			int kristaldus = PlayerPrefs.GetInt("kristal")-50;
			PlayerPrefs.SetInt("kristal",kristaldus);
				PlayerPrefs.SetInt("dragon",1);
				dragonlvlkontrol();
				dragonLvlBarKontrol();
				textDegis();
		}else{
			sanalMarketeGonder.SetActive(true);
		
		}
	}
	public void DragonButon()
	{ 
		ses.PlayOneShot(butonSes);
	    if(PlayerPrefs.GetInt("dragon")== 1)
		{
			
		}

	}
	public void DragonMenuKapat()
	{

	}
	public void Zindan_BT()
	{
		// The entry panel opens only when "tutorial" is 1; otherwise the button does nothing, not
		// even the click sound.
		if(PlayerPrefs.GetInt("tutorial")==1)
		{
		ses.PlayOneShot(butonSes);
		player.SetActive(false);
		zindanGiris.SetActive(true);
		}
	}
	public void settingsKapat()
	{
		ses.PlayOneShot(butonSes);
		// Saves the slider values before closing, since Update only applied them to the audio
		// sources.
		sesSet();
		Settings.SetActive(false);
	}

	public void settingsAc()
	{
		ses.PlayOneShot(butonSes);
		Settings.SetActive(true);
		player.SetActive(false);
	}
	public void FacebookButon()
	{ 
		// Opens the studio's social page with Application.OpenURL.
		Application.OpenURL("https://www.facebook.com/examplegamestudio"); 
	} 
	public void TwiterButon()
	{ 
		Application.OpenURL("https://twitter.com/examplegamestudio");
	}
	public void MoregameButon()
	{
	
	}
	/// <summary>
	/// Keeps the chosen language string in yenidil; nothing is stored until dilUygulaButon writes
	/// it under "dil".
	/// </summary>
	public void dilButon(string yenisidil )
    { 
		yenidil = yenisidil;
		Debug.Log("dil ne" + yenidil);
    }
	public void dilUygulaButon()
    { 
		PlayerPrefs.SetString("dil", yenidil); 
		// After the language is saved, level 1 is handed to the loader, so the new "dil" value is
		// read when that scene loads.
		load.level = 1;
		load.ClickAsync();
    }
	/// <summary>
	/// Each fixed-language button writes its own "dil" string and reloads through level 1, the same
	/// as dilUygulaButon.
	/// </summary>
	public void dilTurkceButon()
	{
		PlayerPrefs.SetString("dil","Turkish");
		load.level = 1;
		load.ClickAsync();
	}
	public void dilRuscaButon()
	{ 
		PlayerPrefs.SetString("dil", "Russian");
		load.level = 1;
		load.ClickAsync();
	}
	public void dilIngilizceButon()
	{
		PlayerPrefs.SetString("dil", "en");
		load.level = 1;
		load.ClickAsync();
	}
	public void dilBrazilButon()
	{
		PlayerPrefs.SetString("dil","Portuguese");
		load.level = 1;
		load.ClickAsync();
	}
}
