/*
 * Runs the player character for one dungeon run: it reads ControlFreak2 input for attack combos,
 * jumps, slides and horizontal movement, and tracks health (can), power (guc) and potion counts on
 * UI sliders and texts. Start loads defence, volume, weapon, potions and one-run boosts from
 * PlayerPrefs, and Oz_Kontrol applies the boosts. FixedUpdate turns the static kill count
 * dusmanOlum into the static stage etap, asks ZindanKontrol for new waves and calls playerWin at
 * 46 kills. canDusur applies damage, and a lethal hit leads to playerDie or playerDieTutorial,
 * which write dust, crystals and potions back to PlayerPrefs. Many timed steps are scheduled with
 * Invoke by method name, so renaming one of those methods breaks its timer with no compiler error.
 */
using ControlFreak2;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

//oyundaki hareketleri ve karakterin butonlara basýldýðýnda yaptýklarý ve yapamadýklarý bu scrip tarafýndan kontrol edilir
public class ShadowKontrolZindan : MonoBehaviour
{
    public Sprite[] silahimg;
    public SpriteRenderer SahneSilah;
    public SpriteRenderer bg1;
    public SpriteRenderer bg2;
    public SpriteRenderer bg3;
    public Color bgbeyaz,bgsiyah;
    public AudioClip  yildirimses;
    public SpriteRenderer[] playerspr;
    public  Color red;
    public Color black;
    public AudioClip[] playerhit;
    public loading load;//sahneyi yükleicek olan class
    public Color koyu, acik;
    public Image efe1, efe2, efe3, efe4;
    public DilManager dil;
	/// <summary>
	/// Set in Awake, so it points at whichever instance woke last; other scripts reach the player
	/// through it.
	/// </summary>
	public static ShadowKontrolZindan Instance;
    public AudioSource HitAudioSource;
    AudioSource ses;
    public AudioClip atak1;
    public AudioClip atak2;
    public AudioClip atak3;
    public AudioClip atak4;
    public AudioClip jumpSes;
    public AudioClip kaymases;
    public AudioClip kyildizses;
    public AudioClip atak5;
    public AudioClip jumpdonme;
    public AudioClip geneleffectSes;
    public GameObject cameras;
    public GameObject Sword;
    public GameObject ileriEffect;
    public GameObject yukaridanEffect;
    public GameObject yerdenFiskirma;
    public GameObject pauseMenu;
    public GameObject kucukyildiz;
    public GameObject yildizAktif;
    public GameObject yildizPasif;
    public GameObject shine;
    public GameObject kilicalti;
    Rigidbody2D rb;
    Animator anim;
    public Animator extralar;
    public Animator iksiranim;
    Transform groundCheck;
    bool grounded;
    public bool jump;
    bool shake;//ekran sallama
    bool kayma;
    /// <summary>
    /// Kayposx is the x where a slide starts and KayposHesapla the x where it ends; FixedUpdate
    /// sets both just before starting Kay.
    /// </summary>
    float Kayposx, KayposHesapla;
 


    /// <summary>
    /// Base health read from "defans" in Start; caniksirButon uses it for both the heal threshold
    /// and the heal size, and the Oz_Hp double-health boost never changes it.
    /// </summary>
    float toplamCan = 0;
    public float maxSpeed = 5f;     
    public float moveForce = 365f;
    public AudioClip[] HitClip;
    /// <summary>
    /// Next step of the attack combo, from 1 to 5; Update reads and advances it on each attack
    /// press.
    /// </summary>
    int ataksay = 0;//rastgele atak gerçekleþmesi için
    /// <summary>
    /// Power from 0 to 100, filled to 100 at start; the four effect buttons spend it and
    /// GuciksirButon refills it.
    /// </summary>
    float guc = 100f;
    /// <summary>
    /// Current health; ozelcan keeps the base value from Start so canX2 and dusukHp can work from
    /// it.
    /// </summary>
    float can;
    float ozelcan;
    public Image GucImage;
    public GameObject CaniksirEffect;
    public GameObject GuciksirEffect;
    float metre = 0;//ne kadar ilerlediðimizin mesafesi
    /// <summary>
    /// Stage within a floor: 1 to 3 while fighting, 5 once the win is queued, 0 after an etapArt
    /// call; FixedUpdate and Kay branch on it.
    /// </summary>
    public static int etap;//hangi sahne aþamasýnda olduðumuzu gösterir
    public GameObject cam;//ekrandaki main kamerasý
    public Slider mesafeSlider;
    public Text CaniksirText,GuciksirText;
    int toplamcanİksir,toplamguciksir;
    bool oyunaktif;
    public Transform effectPOS;
    public GameObject effect_1;
    public GameObject effect_2;
    public GameObject effect_3;
    public GameObject effect_4;
    public GameObject kazanmaEffect;
    public GameObject pausebutonobj;
    public GameObject wingameMenu;   
    public GameObject failgameMenu;
    public GameObject tutorialfinalmenu;
    bool ozelEffext;
    bool run;
    public Slider CanSlider;
    public ZindanKontrol zindancont;
    public Animator katAnimator;
    int ciktigikatsayisi;//oyun bitimindekazandýgýmýz kristaller
    public Text kat1, kat2;
    public Text kazandigiKristalSayisi, kazandigiTozSayisi,TozSayisiTextOyunici;
    public Text kazandigiKristalSayisiTutorial, kazandigiTozSayisiTutorial;
    public int kazandigiToz;
    int yon=0;//karakterin sola sağa yönelimi
    public Text pauseBaslikText, PauseDevamText, PauseYenidenText, PauseAnamenuText; 
    public GameObject Oz_simsek, Oz_Yildiz, Oz_Kilic;
    /// <summary>
    /// Oz_gold and Oz_Exp become 1 when their one-run boosts are read in Oz_Kontrol; nothing in
    /// this class sets them back to 0 after Start.
    /// </summary>
    int Oz_gold;
    int Oz_Exp;
	bool Bguc;//mavi Güç
    /// <summary>
    /// Kill count for the current floor; Start and zindandaDevamButon reset it, and FixedUpdate
    /// compares it with 15, 30 and 46.
    /// </summary>
    public static int dusmanOlum;
    /// <summary>
    /// Set by the _plus potion pickups and cleared when a potion of that kind is drunk;
    /// iksirHesapla saves one fewer potion while a flag is set.
    /// </summary>
    bool guciksirPlus, caniksirPlus;
    /// <summary>
    /// Counts stars thrown in the current burst of KucukYildizAt, from 0 to 10.
    /// </summary>
    int atilanKucukYildizSayisi;
    /// <summary>
    /// Seconds of star cooldown passed so far, 0 to 10, driving yildizSlider.
    /// </summary>
    int KyildizBeklemeZamani;
    public Image yildizSlider;
   public ParticleSystem hitOBJ;
    public Text kalanorumcektext;//oyunun baþýnda yön tuþlarýnýn üzerindeki kaç canavarýn geleceði yazýsý
    /// <summary>
    /// Sets etap to 0, which matches none of the stage checks in FixedUpdate or Kay, so stage
    /// changes and forward slide movement stop until etap is set again; etapArt1 and etapArt2 do
    /// exactly the same.
    /// </summary>
    void etapArt(){
       
        etap = 0;
        run = false;
    }

    void etapArt1()
    {      
        etap = 0;
        run = false;
    }

    void etapArt2()
    {      
        etap = 0;
        run = false;
    }

 
void Start () {
        // The pause button shows only when the "tutorial" pref equals 1; the same value sends a
        // lethal hit to playerDie instead of playerDieTutorial.
        if(PlayerPrefs.GetInt("tutorial")==1)
        {
            pausebutonobj.SetActive(true);
        }
        else
        {
           pausebutonobj.SetActive(false);
        }
        
        yildizAktif.SetActive(true);
        yildizPasif.SetActive(false);
        shine.SetActive(false);
        KyildizBeklemeZamani = 0;
        yildizSlider.fillAmount = 0;
        yon = 0;
        // Each inspector reference is replaced with the same-type component of its own GameObject
        // before use.
        load = load.GetComponent<loading>();
        dil = dil.GetComponent<DilManager>();
        katAnimator = katAnimator.GetComponent<Animator>();
        zindancont = zindancont.GetComponent<ZindanKontrol>();
        // A missing "defans" key reads as 0, which leaves the player with no health, so the first
        // hit of any size kills.
        can = PlayerPrefs.GetFloat("defans");
        ozelcan = can;
        toplamCan = can;
        CanSlider.maxValue = can;
        run = true;
        extralar = extralar.GetComponent<Animator>();
        oyunaktif = true;
        guciksirPlus = false;
        caniksirPlus = false;
        wingameMenu.SetActive(false);
        failgameMenu.SetActive(false);
        tutorialfinalmenu.SetActive(false);
        Bguc = false;
        dusmanOlum = 0;
        etap = 1;
        HitAudioSource = HitAudioSource.GetComponent<AudioSource>();
        iksiranim = iksiranim.GetComponent<Animator>();
        anim = GetComponent<Animator> ();
		rb = GetComponent<Rigidbody2D> ();
		ses = GetComponent<AudioSource>();
        // Both sources take the saved effect volume; a missing "sfxseskac" key reads as 0 and
        // mutes them.
        HitAudioSource.volume = PlayerPrefs.GetFloat("sfxseskac");
        ses.volume= PlayerPrefs.GetFloat("sfxseskac");
        ataksay = 1;
        ozelEffext = false;
        kayma = false;
        shake = false;
        Kayposx = transform.position.x;
        // Set before Oz_Kontrol runs, because the Oz_Hp boost overwrites can, the slider maximum
        // and the slider value afterwards.
        CanSlider.value = can;
        GucImage.fillAmount = guc / 100;
        atilanKucukYildizSayisi = 0;
        Invoke("goKapa", 6);
        ciktigikatsayisi = 0;
        kazandigiToz = 0;
        toplamcanİksir = PlayerPrefs.GetInt("caniksir");
         toplamguciksir= PlayerPrefs.GetInt("guciksir");
        CaniksirText.text =""+ toplamcanİksir;
        GuciksirText.text = "" + toplamguciksir;
        // With guc at 100 and Bguc false every power icon turns koyu.
        colorKontrol();
        kat1.text ="" + PlayerPrefs.GetInt("zindan");
        kat2.text = "" + PlayerPrefs.GetInt("zindan");
        TozSayisiTextOyunici.text = "" + kazandigiToz;
        Oz_gold = 0;
        Oz_Exp = 0;
        // If Oz_Hp was 1, health doubles here: "defans" 100 gives can 200 and a slider maximum of
        // 200, while ozelcan and toplamCan stay 100.
        Oz_Kontrol();
        for (int a = 0; a < playerspr.Length; a++)
        {
            playerspr[a].color = black;
        }
        bgcolor();
        silahImg_Kontrol();
    }

    /// <summary>
    /// The saved "aktifsilah" value is used directly as an index, so it must be below
    /// silahimg.Length.
    /// </summary>
    void silahImg_Kontrol()
    {
        SahneSilah.sprite = silahimg[PlayerPrefs.GetInt("aktifsilah")];
    }

    void bgcolor()
    {
        bg1.color = bgbeyaz;
        bg2.color = bgbeyaz;
        bg3.color = bgbeyaz;
    }


    void colorsiyahyap()
    {
       
        for (int a = 0; a < playerspr.Length; a++)
        {
            playerspr[a].color = black;
        }
    }



	public void gucX2(){
		Bguc = true;
	}


    /// <summary>
    /// Runs only while the Oz_Hp pref is 0, which is how Oz_Kontrol always leaves it. It adds the
    /// base health to current health: ozelcan 100 and can 60 give can 160 with a maximum of 200.
    /// </summary>
    public void canX2()
    {
        if (PlayerPrefs.GetInt("Oz_Hp") == 0)
        {
            can = ozelcan + can;
            CanSlider.maxValue = (ozelcan * 2);
            CanSlider.value = can;
        }
    }

    public void kilicX2()
    {
        Oz_Kilic.SetActive(true);
    }

    /// <summary>
    /// Sets health and the slider maximum to half the base value; the slider value is left as it
    /// was.
    /// </summary>
    public void dusukHp()
    {
        can = ozelcan / 2; ;
        CanSlider.maxValue = can;

    }
    /// <summary>
    /// Clears the boost flags on playerDetectZindan and the blue-power flag and runs Oz_Kontrol
    /// again. Because that first run set Oz_Hp, Oz_Gold and Oz_Exp back to 0, this pass only
    /// re-applies the Yildiz, Simsek and Kilic toggles as they are stored.
    /// </summary>
    public void KatSifirla()
    {
        playerDetectZindan.Instance.X2guc = false;
        playerDetectZindan.Instance.defans = false;
        Oz_Kontrol();
        Bguc = false;
        trigerCandusZindanPlayer.Instance.OzelleriKapat();
    }


    /// <summary>
    /// Yildiz, Simsek and Kilic show or hide their objects to match the stored prefs, which stay as
    /// they are. Hp, Gold and Exp are one-run boosts: they are read once and then reset to 0 at the
    /// end.
    /// </summary>
    void Oz_Kontrol()
    {
        if (PlayerPrefs.GetInt("Oz_Yildiz") == 1)
        {
            Oz_Yildiz.SetActive(true);
        }
        else
        {
            Oz_Yildiz.SetActive(false);
        }

        if (PlayerPrefs.GetInt("Oz_Simsek") == 1)
        {
            Oz_simsek.SetActive(true);
        }
        else
        {
            Oz_simsek.SetActive(false);
        }

        if (PlayerPrefs.GetInt("Oz_Kilic") == 1)
        {
            Oz_Kilic.SetActive(true);
        }
        else
        {
            Oz_Kilic.SetActive(false);
        }

        if (PlayerPrefs.GetInt("Oz_Gold") == 1)
        {
            Oz_gold = 1;
        }

        if (PlayerPrefs.GetInt("Oz_Hp") == 1)
        {
            can = PlayerPrefs.GetFloat("defans") * 2;
            CanSlider.maxValue = can;
            CanSlider.value = can;
        }

        if (PlayerPrefs.GetInt("Oz_Exp") == 1)
        {
            Oz_Exp = 1;
        }
        PlayerPrefs.SetInt("Oz_Hp", 0);
        PlayerPrefs.SetInt("Oz_Gold", 0);
        PlayerPrefs.SetInt("Oz_Exp", 0);
    }

    /// <summary>
    /// Turns each power icon koyu once guc covers the cost of the matching effect button and acik
    /// otherwise. Without Bguc the costs are 25, 50, 100 and 25; with it they are 15, 25, 50 and
    /// 15. Example: guc 60 without Bguc gives efe1, efe2 and efe4 koyu and efe3 acik.
    /// </summary>
    void colorKontrol()
    {

        if (Bguc)
        {
            if (guc < 15)
            {
                efe1.color = acik;
                efe2.color = acik;
                efe3.color = acik;
                efe4.color = acik;
            }
            if (guc >= 15 && guc < 25)
            {
                efe1.color = koyu;
                efe2.color = acik;
                efe3.color = acik;
                efe4.color = koyu;
            }
            if (guc >= 25 && guc < 50)
            {
                efe1.color = koyu;
                efe2.color = koyu;
                efe3.color = acik;
                efe4.color = koyu;
            }
            if (guc >= 50)
            {
                efe1.color = koyu;
                efe2.color = koyu;
                efe3.color = koyu;
                efe4.color = koyu;
            }
        }
        else
        {
            if (guc < 25)
            {
                efe1.color = acik;
                efe2.color = acik;
                efe3.color = acik;
                efe4.color = acik;
            }
            if (guc >= 25 && guc < 50)
            {
                efe1.color = koyu;
                efe2.color = acik;
                efe3.color = acik;
                efe4.color = koyu;
            }
            if (guc >= 50 && guc < 75)
            {
                efe1.color = koyu;
                efe2.color = koyu;
                efe3.color = acik;
                efe4.color = koyu;
            }
            // Same colours as the 50 to 75 band, since efe3 needs the full 100.
            if (guc >= 75 && guc < 100)
            {
                efe1.color = koyu;
                efe2.color = koyu;
                efe3.color = acik;
                efe4.color = koyu;
            }
            if (guc >= 100)
            {
                efe1.color = koyu;
                efe2.color = koyu;
                efe3.color = koyu;
                efe4.color = koyu;
            }
        }
    }


    /// <summary>
    /// Clearing ozelEffext lets FixedUpdate move the player and check stages again, and lets the
    /// effect buttons fire again.
    /// </summary>
    public void OzelEffect_Kapat()
    {
        ozelEffext = false;
    }

    public void ozeleffectanim_Kapat()
    {
        anim.SetBool("ozeleffectacik", false);
    }

    void goKapa()
    {
       
      
    }

    public void canDusur(float eksilt)
    {
        // Damage lands while it leaves health above zero; a hit that brings it to zero or below
        // kills.
        if (can - eksilt > 0)
        {
            // Example: can 50 and eksilt 20 leave 30; eksilt 50 would reach 0 and take the death
            // branch instead.
            can -= eksilt;
            CanSlider.value = can;
            
            // The hit flash, particles and sound play only when the player stands still and is not
            // attacking. The damage popup shows for every hit the player survives.
            if (!anim.GetBool("Attack") && !anim.GetBool("Attack2") && anim.GetFloat("Speed") == 0)
            {
                hitOBJ.GetComponent<ParticleSystem>().Play();
                // The int overload of Random.Range excludes its upper bound, so the index runs
                // from 0 to Length-1.
                int rastaleGEliSes = Random.Range(0, playerhit.Length);

                ses.PlayOneShot(playerhit[rastaleGEliSes]);
                for (int a = 0; a < playerspr.Length; a++)
                {
                    playerspr[a].color = red;
                }
                // The sprites go back to black a tenth of a second after the red flash.
                Invoke("colorsiyahyap", 0.1f);
            }
            DamagePopUp.ShowMessage("" + eksilt, transform.position);
        }
        else
        {
            // A "tutorial" value of 1 takes the normal death path; any other value takes the
            // tutorial one.
            if (PlayerPrefs.GetInt("tutorial") == 1)
            {
                playerDie();
            }
            else
            {
                playerDieTutorial();
            }
        }
    }

  

    /// <summary>
    /// Deducts the same cost that Effect_1_Buton checked, so guc can fall to exactly 0 but not
    /// below. Example: guc 40 without Bguc becomes 15.
    /// </summary>
    void maviHesapla_Efe1()
    {
        iksiranim.SetTrigger("guc");
        if (Bguc)
        {
            guc -= 15;
        }
        else
        {
            guc -= 25;
        }
        GucImage.fillAmount = guc / 100;
        colorKontrol();
    }
    void maviHesapla_Efe2()
    {
        iksiranim.SetTrigger("guc");
        if (Bguc)
        {
            guc -= 25;
            
        }
        else
        {
            guc -= 50;
        }         
        GucImage.fillAmount = guc / 100;
        colorKontrol();
    }
    /// <summary>
    /// Without Bguc this empties a full bar: 100 becomes 0.
    /// </summary>
    void maviHesapla_Efe3()
    {
        iksiranim.SetTrigger("guc");
        if (Bguc)
        {
            guc -= 50;
        }
        else
        {
            guc -= 100;
        }              
        GucImage.fillAmount = guc / 100;
        colorKontrol();
    }
    void maviHesapla_Efe4()
    {
        iksiranim.SetTrigger("guc");
        if (Bguc)
        {
            guc -= 15;
        }
        else
        {
            guc -= 25;
        }        
        GucImage.fillAmount = guc / 100;
        colorKontrol();
    }
    /// <summary>
    /// oyunaktif makes this run only once per death. Time slows to 0.2, and because Invoke delays
    /// run on scaled time, the one-second restore in ZamanFixle takes about five real seconds.
    /// </summary>
    void playerDie()
    {       
        if (oyunaktif)
        {
            Time.timeScale = 0.2f;
            Invoke("ZamanFixle", 1);
            Invoke("reklam", 1.5f);
            anim.SetBool("Die", true);
            oyunaktif = false;
            // Every remaining enemy is removed so no more damage arrives after death.
            DestroyAllObjects();
            can = 0;
            CanSlider.value = 0;
            // The saved boost toggles are cleared so the next run starts without them.
            PlayerPrefs.SetInt("Oz_Kilic", 0);
            PlayerPrefs.SetInt("Oz_Hp", 0);
            PlayerPrefs.SetInt("Oz_Yildiz", 0);
            PlayerPrefs.SetInt("Oz_Simsek", 0);
            Invoke("playerDie_2", 3);
            iksirHesapla();
            // Dust and crystals earned this run are added to the saved totals; crystals are saved
            // here or in kristalSet, never when a floor is won.
            int t = PlayerPrefs.GetInt("toz") + kazandigiToz;
            PlayerPrefs.SetInt("toz", t);
            int k = PlayerPrefs.GetInt("kristal") + ciktigikatsayisi;
            PlayerPrefs.SetInt("kristal", k);
            TozSayisiTextOyunici.text = "" + ciktigikatsayisi;
            KatSifirla();
        }

    }
    void reklam()
    {
        AdmobVNTIS_Interstitial._showInterstitial();
    }
    /// <summary>
    /// Unlike playerDie, time is not slowed, enemy spawning is switched off through canavarYukle,
    /// and the results menu appears after two seconds.
    /// </summary>
    void playerDieTutorial()
    {        
        if (oyunaktif)
        {
            anim.SetBool("Die", true);
            oyunaktif = false;
            DestroyAllObjects();
            canavarYukle.oyunaktif = false;
            PlayerPrefs.SetInt("Oz_Kilic", 0);
            PlayerPrefs.SetInt("Oz_Hp", 0);
            PlayerPrefs.SetInt("Oz_Yildiz", 0);
            PlayerPrefs.SetInt("Oz_Simsek", 0);
            Invoke("playerDie_2_tutorial", 2);
            iksirHesapla();
            int t = PlayerPrefs.GetInt("toz") + kazandigiToz;
            PlayerPrefs.SetInt("toz", t);
            // The counter goes up before the crystals are saved, so this path grants one more
            // crystal than floors cleared: a counter of 0 saves 1.
            ciktigikatsayisi++;
            int k = PlayerPrefs.GetInt("kristal") + ciktigikatsayisi;
            PlayerPrefs.SetInt("kristal", k);
            TozSayisiTextOyunici.text = "" + ciktigikatsayisi;
            KatSifirla();
        }
       
    }

    public void FailTamamButon()
    {
        load.level = 1;
        load.ClickAsync();
    }

    void playerDie_2()
    {
        kazandigiKristalSayisi.text = "" + ciktigikatsayisi;
        kazandigiTozSayisi.text = "" + kazandigiToz;
       
        failgameMenu.SetActive(true);
    }


    void playerDie_2_tutorial()
    {
        kazandigiKristalSayisiTutorial.text = "" + ciktigikatsayisi;
        kazandigiTozSayisiTutorial.text = "" + kazandigiToz;
       
        tutorialfinalmenu.SetActive(true);
    }

    /// <summary>
    /// Starts the next floor: kills and stage are reset, a card is chosen through zindancont and
    /// play resumes. playerWin schedules it at the same two-second delay as playerWin_2, which also
    /// calls cardSec.
    /// </summary>
    public void zindandaDevamButon()
    {
        dusmanOlum = 0;
        etap = 1;
        zindancont.cardSec();
        oyunaktif = true;
        zindancont.oyunkontrol = true;
       
    }

    void ZamanFixle()
    {
        Time.timeScale = 1;
    }

    /// <summary>
    /// Runs once through the oyunaktif guard. The saved floor number "zindan" goes up by one, the
    /// floor counter ciktigikatsayisi goes up, and potions are saved; the crystals themselves are
    /// banked only when the run ends.
    /// </summary>
    void playerWin()
    {
        if (oyunaktif)
        {
            Time.timeScale = 0.2f;
            Invoke("ZamanFixle", 1);
            oyunaktif = false;
            Debug.Log("player kazandı");
            anim.SetFloat("Speed", 0);
          Instantiate(kazanmaEffect,effectPOS.position,Quaternion.identity);
            Invoke("playerWin_2",2);          
            int zindansýrasý = PlayerPrefs.GetInt("zindan");
            zindansýrasý++;
            PlayerPrefs.SetInt("zindan", zindansýrasý);
            ciktigikatsayisi++;
            iksirHesapla();
            kat1.text = "" + PlayerPrefs.GetInt("zindan");
            kat2.text = "" + PlayerPrefs.GetInt("zindan");
            // The kat texts are updated just before the floor animation is triggered so the new
            // number shows on it.
            katAnimator.SetTrigger("Kat");
            Invoke("zindandaDevamButon",2);
            TozSayisiTextOyunici.text = "" + ciktigikatsayisi;
        }
    }



    void playerWin_2()
    {
        KatSifirla();
        zindancont.cardSec();
    }


    /// <summary>
    /// Instance is assigned in Awake so it is ready before any other script's Start. If the
    /// "groundCheck" child is missing, the Linecast in FixedUpdate throws.
    /// </summary>
    void Awake()
    {
        Instance = this;
        //Referencia al Transform que marca si el player se encuentra rozando las superficies
        groundCheck = transform.Find("groundCheck");
    }

    /// <summary>
    /// A new hit sound starts only when the previous one has finished, so rapid hits do not stack
    /// clips.
    /// </summary>
    public void HitSound()
    {
        if (!HitAudioSource.isPlaying)
        {
            int rastaleGEliSes = Random.Range(0, HitClip.Length);

            HitAudioSource.PlayOneShot(HitClip[rastaleGEliSes]);

        }
    }
    void kaymaFalseET()
    {
        kayma = false;
    }

    void Update()
    {       
         // An attack step starts only when no combo step and no jump is still running; atakKapa
         // clears those flags, and that is what opens the next step.
         if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Z) && !kayma )
        {
            Debug.Log("saldiri butonu");
            if (!anim.GetBool("a1") && !anim.GetBool("a2") && !anim.GetBool("a3") && !anim.GetBool("a4") && !anim.GetBool("a5") && !anim.GetBool("Jump"))
            {
                Debug.Log("saldiri butonu2");
                // The order is a1 then a2, and after a2 there is a random split: 3, 4 or 5 out of
                // 0 to 6 (each 1 in 7) lead to a3, a4 or a5, and the other 4 in 7 go back to a1.
                if (ataksay == 1)
                {
                    anim.SetBool("a1", true);
                    ataksay = 2;
                }
                else if (ataksay == 2)
                {
                    anim.SetBool("a2", true);
                    int cikancift = Random.Range(0, 7);
                    switch (cikancift)
                    {
                        case 3:
                            {
                                ataksay = 3;
                                break;
                            }
                        case 4:
                            {
                                ataksay = 4;
                                break;
                            }
                        case 5:
                            {
                                ataksay = 5;
                                break;
                            }
                        default:
                            {
                                ataksay = 1;
                                break;
                            }
                    }
                }
                else if (ataksay == 3)
                {
                    anim.SetBool("a3", true);
                    ataksay = 1;
                }
                else if (ataksay == 4)
                {
                    anim.SetBool("a4", true);
                    ataksay = 1;
                }
                else if (ataksay == 5)
                {
                    anim.SetBool("a5", true);
                    ataksay = 1;
                }
            }
        }
        // A jump starts only when not sliding and not already jumping; while moving it uses the
        // Jump2 animation, otherwise Jump.
        if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.V) && !kayma && !jump && !anim.GetBool("Jump") && !anim.GetBool("Jump2"))
        {
            if (anim.GetFloat("Speed") > 0)
            {
                anim.SetBool("Jump2", true);
            }
            else
            {
                anim.SetBool("Jump", true);
            }
        }
    }

	void FixedUpdate ()
	{
        if (Input.GetKeyDown(KeyCode.Y))
        {
            anim.SetTrigger("Kyildiz");
        }

        if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.R) && !kayma && !jump)
        {          
          
            run = true;
           
        }
      
        // While a special effect runs, or after the game ends, movement, the kill display and
        // stage checks all stop.
        if (oyunaktif && !ozelEffext )
        {
            mesafeSlider.value = transform.position.x;
            metre = transform.position.x;

            // 46 kills end the floor, so the text counts down from 46.
            int kalanOrumcek = 46 - dusmanOlum;
            kalanorumcektext.text = "" + kalanOrumcek;

            // 1.Katta 15. örümcek beklenecek sonra 2.Kat tetiklenecek
            // 2.Katta 30. örümcek beklenecek sonra 3.Kat tetiklenecek
            // 46.örümcek 3.katta kalacak
            if (PlayerPrefs.GetInt("tutorial") == 1)
            {
                // Each step checks both the kill count and the current etap, so it fires only
                // once, even if dusmanOlum has passed 15, 30 or 46 unseen.
                if (dusmanOlum >= 15 && etap == 1)
                {
                    etap = 2;
                    zindancont.CanavarlarcikmayaBaslasin();
                }

                if (dusmanOlum >= 30 && etap == 2)
                {
                    etap = 3;
                    zindancont.CanavarlarcikmayaBaslasin();
                }
                if (dusmanOlum >= 46 && etap == 3)
                {
                    etap = 5;
                    Invoke("playerWin", 1);
                }
            }
            else
            {
                if (dusmanOlum >= 15 && etap == 1)
                {
                    etap = 2;
                    zindancont.CanavarlarcikmayaBaslasin();
                }

                if (dusmanOlum >= 30 && etap == 2)
                {
                    etap = 3;
                    zindancont.CanavarlarcikmayaBaslasin();
                }
                if (dusmanOlum >= 46 && etap == 3)
                {
                    etap = 5;
                    Invoke("playerWin", 1);
                }
            }
            

            if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Q) && !kayma && !jump)
            {
                // This is true unless both Attack and Attack2 are set.
                if (!anim.GetBool("Attack") || !anim.GetBool("Attack2"))
                {
                    // kayma blocks attacks, jumps and normal movement for 0.9 seconds while Kay
                    // moves the player.
                    Invoke("kaymaFalseET", 0.9f);
                    kayma = true;
                    Kayposx = transform.position.x;
                    ses.PlayOneShot(kaymases);
                    // The target is 15 units ahead; Kay subtracts 30 from it when facing left,
                    // giving 15 units behind.
                    KayposHesapla = transform.position.x + 15;
                  
                    StartCoroutine(Kay());
                 
                }
            }
           
			// The player counts as grounded when the line to the groundCheck child touches a
			// collider on the Ground layer.
			grounded = Physics2D.Linecast (transform.position, groundCheck.position, 1 << LayerMask.NameToLayer ("Ground")); 
            if (ControlFreak2.CF2Input.GetButtonDown("Jump") && grounded)
            {
                anim.SetTrigger("Kyildiz");
            }
        

			if(!kayma){
				// In FixedUpdate deltaTime is the fixed step; with a 0.02 step, full stick gives
				// move 3, which becomes the Speed parameter, and a force of 3 × 365 = 1095
				// (doubled during ileriJump).
				float move = ControlFreak2.CF2Input.GetAxis ("Horizontal") *Time.deltaTime*150;
				
			if(anim.GetInteger("Vur")==0){  
                        
				anim.SetFloat ("Speed", Mathf.Abs (move));
                    // The product is negative when pushing against the current velocity, so
                    // turning round always gets force and only speeding up further in the same
                    // direction is limited.
                    if (move * rb.velocity.x < maxSpeed)
                    {
                       


                        if (anim.GetBool("ileriJump"))
                        {
                            rb.AddForce(Vector2.right* move * moveForce*2);
                        }
                        else
                        {
                            rb.AddForce(Vector2.right * move * moveForce);
                        }

                    }
			}
              
                // Horizontal speed is clamped to maxSpeed with its sign kept; vertical speed is
                // left alone.
                if (Mathf.Abs (rb.velocity.x) > maxSpeed) {					
					rb.velocity=new Vector2(Mathf.Sign(rb.velocity.x)*maxSpeed,rb.velocity.y);
				}
				// Facing is stored as a y rotation of -180 for left and 0 for right; a move of
				// exactly 0 keeps the last facing.
				if (move<0) {		
					Vector3 rot = new Vector3(transform.localRotation.x, transform.localRotation.y, transform.localRotation.z);
					rot.y = -180;
					transform.localRotation = Quaternion.Euler(rot);
                   
                }
				if (move>0) {
					
					Vector3 rot = new Vector3(transform.localRotation.x, transform.localRotation.y, transform.localRotation.z);
					rot.y = 0;
					transform.localRotation = Quaternion.Euler(rot);
                  

                }
		}
			
			// jump is set by JumpTrueOlsun. The upward impulse is followed 0.4 s later by Kapat,
			// which raises gravity to 30 for 0.3 s to pull the player down fast.
			if (jump) {
                Debug.Log("jump");
                Invoke("Kapat", 0.4f);
                rb.AddForce(Vector3.up* 12, ForceMode2D.Impulse);
				jump = false;
			}
            
			
		}
		
		
	}



    public void jumpSesCal()
    {
        ses.PlayOneShot(jumpSes);
    }

    public void jumpAnimasyonBaslat()
    {
        if (!kayma)
        {
            anim.SetBool("Jump", true);
        }
    }

    public void JumpanimFalse()
    {
        anim.SetBool("Jump", false);
    }


    public void JumpTrueOlsun()
    {
        if (!anim.GetBool("Attack") || !anim.GetBool("Attack2"))
        {
            jump = true;
        }
    }
    void Kapat()
    {
        rb.gravityScale = 30;
        Invoke("Gravity", 0.3f);
    }

    void Gravity()
    {
        rb.gravityScale = 1;
    }
    /// <summary>
    /// Moves the player by setting the position directly in 0.6-unit steps with a short wait
    /// between them, rather than through physics. Setting a Vector2 position also puts z at 0.
    /// </summary>
    IEnumerator Kay()
    {
        anim.SetBool("Jump", false);
        jump = false;
        anim.SetTrigger("Kay");
        // This reads the quaternion's y component: 0 when facing right, non-zero after the -180
        // turn used for facing left.
        if (transform.rotation.y == 0)
        {
            // From start x 10 to 25 this takes 25 steps. Each stage has its own right edge (34,
            // 74, 114). The check uses the position before the step, so the final step can pass
            // the edge by up to 0.6.
            for (float i = Kayposx; i < KayposHesapla; i += 0.6f)
            {
                if (etap == 1)
                {
                    if (transform.position.x < 34)
                    {
                        transform.position = new Vector2(i, transform.position.y);
                    }
                }
                if (etap == 2)
                {
                    if (transform.position.x < 74)
                    {
                        transform.position = new Vector2(i, transform.position.y);
                    }
                }
                if (etap == 3)
                {
                    if (transform.position.x < 114)
                    {
                        transform.position = new Vector2(i, transform.position.y);
                    }
                }

                yield return new WaitForSeconds(0.005f);
            }
        }
        else
        {
            // Example: start 10 gives a target of 25, and 25 - 30 = -5, so the slide runs 15 units
            // left with no stage edge.
            KayposHesapla = KayposHesapla - 30;
            Debug.Log("eksi ilk" + KayposHesapla);
            for (float i = Kayposx; i > KayposHesapla; i -= 0.6f)
            {
                transform.position = new Vector2(i, transform.position.y);
                yield return new WaitForSeconds(0.005f);
            }
        }
        
    }

    public void buyukVurKapa()
    {
        anim.SetBool("buyukvur", false);
        Debug.Log("buyuk false");
    }
    /// <summary>
    /// While shake is true, the camera gets a random tilt every 0.05 s; the int overload gives 1, 2
    /// or 3 degrees per axis. shakeKapat stops the loop and sets the rotation back to zero.
    /// </summary>
    public void cameraShake()
    {
        if (shake)
        {
            float shakeRange;
            float shakeRange2;
            shakeRange = Random.Range(1, 4);
            shakeRange2 = Random.Range(1, 4);
            cameras.transform.localRotation = Quaternion.Euler(shakeRange, shakeRange2, 0);
            Invoke("cameraShake", 0.05f);
        }
       
    }

    /// <summary>
    /// Only the first tilt is small; it then schedules cameraShake, so later frames use the 1 to 3
    /// degree range.
    /// </summary>
    public void cameraShakeSmall()
    {
        if (shake)
        {
            float shakeRange;
            float shakeRange2;
            shakeRange = Random.Range(1f, 1.2f);
            shakeRange2 = Random.Range(1f, 1f);
            cameras.transform.localRotation = Quaternion.Euler(shakeRange, shakeRange2, 0);
            Invoke("cameraShake", 0.05f);
        }

    }

    /// <summary>
    /// The shake lasts 1.5 s; the jump shake lasts 0.5 s and the big-hit shake 0.2 s. When shakes
    /// overlap, the first shakeKapat to fire ends all of them.
    /// </summary>
    void shakeAc()
    {
        shake = true;
        cameraShake();
        Invoke("shakeKapat", 1.5f);
    }

    void shakeKapat()
    {
        shake = false;
        cameras.transform.localRotation = Quaternion.Euler(0,0,0);
    }

    void shakeAcZiplamaicin()
    {
        shake = true;
        cameraShakeSmall();
        Invoke("shakeKapat", 0.5f);
    }

    public void buyukvurusicin_shake()
    {
        shake = true;
        cameraShake();
        Invoke("shakeKapat", 0.2f);
    }

    public void atak_1_Ses()
    {
        ses.PlayOneShot(atak1);
    }

    public void atak_2_Ses()
    {
        ses.PlayOneShot(atak2);
    }

    public void atak_3_Ses()
    {
        ses.PlayOneShot(atak3);
    }
    public void atak_4_Ses()
    {
        ses.PlayOneShot(atak4);
    }
    public void atak_5_Ses()
    {
        ses.PlayOneShot(atak5);
    }
    public void jumpDonme_Sescal()
    {
        ses.PlayOneShot(jumpdonme);
    }

    public void atakKapa2()
    {
        anim.SetBool("Attack2", false);
    }
    /// <summary>
    /// Clears every combo and jump flag, so Update accepts the next attack or jump press.
    /// </summary>
    public void atakKapa()
    {
        anim.SetBool("Attack", false);             
        anim.SetBool("a1", false);
        anim.SetBool("a2", false);
        anim.SetBool("a3", false);
        anim.SetBool("a4", false);
        anim.SetBool("a5", false);
        anim.SetBool("Jump", false);
        anim.SetBool("Jump2", false);
        anim.SetBool("ileriJump", false);
    }

    public void ileriEffectAc()
    {
        Instantiate(ileriEffect, Sword.transform.position, transform.rotation);
    }
    /// <summary>
    /// The camera shakes 0.2 s after the hit. When facing right (y 0) the effect spawns 2 units
    /// ahead; when facing left it spawns at the player's x.
    /// </summary>
    public void yukaridanEffectAc()
    {
        Invoke("shakeAc", 0.2f);
        if (transform.localRotation.y == 0)
        {
            Instantiate(yukaridanEffect, new Vector2(transform.position.x + 2, transform.position.y), Quaternion.identity);
        }
        else
        {
            Instantiate(yukaridanEffect, new Vector2(transform.position.x , transform.position.y), Quaternion.identity);
        }

        Instantiate(yerdenFiskirma, new Vector2(transform.position.x, transform.position.y-0.5f), Quaternion.identity);
    }

    public void ZiplamaShake()
    {
        shakeAcZiplamaicin();
    }

    public void levelYukle()
    {
        load.level = 1;
        load.ClickAsync();
    }

    /// <summary>
    /// Every object tagged "Dusman" in the scene is destroyed.
    /// </summary>
    void DestroyAllObjects()
    {
        GameObject[] cnvr;
        cnvr = GameObject.FindGameObjectsWithTag("Dusman");
        foreach (GameObject cn in cnvr)
        {
            Destroy(cn);
        }
    }

    /// <summary>
    /// A potion can be drunk only when health is more than 5 below base. It heals a quarter of base
    /// health, and the result is not capped: base 100 and can 80 give 105, which the slider shows
    /// clamped at its maxValue.
    /// </summary>
    public void caniksirButon()
    {
        float yenicandurumu = toplamCan - 5;
        if (toplamcanİksir > 0 && can < yenicandurumu&&oyunaktif)
        {           
            caniksirPlus = false;
            GameObject obje = Instantiate(CaniksirEffect,this.transform.position,Quaternion.identity);
            obje.transform.parent = this.transform;
            toplamcanİksir--;
                CaniksirText.text = "" + toplamcanİksir;
            float caniksircarpani = toplamCan / 4;
            can += caniksircarpani;
            CanSlider.value = can;
            iksiranim.SetTrigger("can");
        }
    }

    /// <summary>
    /// Accepted only below 95 power; it adds 25 and caps the total at 100, so 90 becomes 100.
    /// </summary>
    public void GuciksirButon()
    {       
        if (toplamguciksir > 0 && guc < 95&& oyunaktif)
        {
            guciksirPlus = false;
			GameObject obje = Instantiate(GuciksirEffect,this.transform.position,Quaternion.identity);
            obje.transform.parent = this.transform;
            toplamguciksir--;
                GuciksirText.text = "" + toplamguciksir;
                guc += 25;
            if(guc > 100)
            {
                guc = 100; 
            }
            GucImage.fillAmount = guc / 100;
            colorKontrol();
            iksiranim.SetTrigger("guc");
        }
    }

    public void DusenTozEkleme()
    {
        kazandigiToz ++;
        // The in-game counter shows the dust picked up in this run.
        TozSayisiTextOyunici.text = "" + kazandigiToz; 
    }

    public void DusenCanİksirEkleme()
    {
        iksiranim.SetTrigger("can");
        extralar.SetTrigger("can");
        toplamcanİksir++;
        CaniksirText.text = "" + toplamcanİksir;
    }

    public void DusenGucİksirEkleme()
    {
        iksiranim.SetTrigger("guc");
        extralar.SetTrigger("guc");
        toplamguciksir++;
        GuciksirText.text = "" + toplamguciksir;
    }

    public void DusenCanİksirEkleme_plus()
    {
        caniksirPlus = true;
        iksiranim.SetTrigger("can");
        extralar.SetTrigger("can");
        toplamcanİksir++;
        CaniksirText.text = "" + toplamcanİksir;
    }

    public void DusenGucİksirEkleme_plus()
    {
        guciksirPlus = true;
        iksiranim.SetTrigger("guc");
        extralar.SetTrigger("guc");
        toplamguciksir++;
        GuciksirText.text = "" + toplamguciksir;
    }

    /// <summary>
    /// Each effect needs enough guc (the lower cost under Bguc), an active game, no effect already
    /// running and the player standing still. ozelEffext then stays true until OzelEffect_Kapat is
    /// called from outside this class.
    /// </summary>
    public void Effect_1_Buton()
    {
		if(Bguc){
			if (guc >= 15 && oyunaktif && !ozelEffext && anim.GetFloat("Speed") == 0)
			{
				// The backgrounds go dark and bgcolor brings them back to white after three
				// seconds; the effect spawns at screen centre on the camera's near clip plane.
				Invoke("bgcolor", 3);
				bg1.color=bgsiyah;
				bg2.color=bgsiyah;
				bg3.color=bgsiyah;
				GameObject obje =  Instantiate(effect_1, effectPOS.position, Quaternion.identity);
				obje.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 2, Screen.height / 2, Camera.main.nearClipPlane));
				maviHesapla_Efe1();
				anim.SetBool("ozeleffectacik", true);
				ozelEffext = true;
			}
		}
		else{
			if (guc >= 25 && oyunaktif && !ozelEffext && anim.GetFloat("Speed") == 0)
			{
				Invoke("bgcolor", 3);
				bg1.color=bgsiyah;
				bg2.color=bgsiyah;
				bg3.color=bgsiyah;
				GameObject obje =  Instantiate(effect_1, effectPOS.position, Quaternion.identity);
				obje.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 2, Screen.height / 2, Camera.main.nearClipPlane));
				maviHesapla_Efe1();
				anim.SetBool("ozeleffectacik", true);
				ozelEffext = true;
			}
		}

    }

    public void Effect_2_Buton()
    {
		if(Bguc){
			if (guc >= 25 && oyunaktif && !ozelEffext && anim.GetFloat("Speed") == 0)
			{
                              
				Invoke("bgcolor", 2.5f);
				bg1.color=bgsiyah;
				bg2.color=bgsiyah;
				bg3.color=bgsiyah;
				GameObject obje =   Instantiate(effect_2, effectPOS.position, Quaternion.identity);
				obje.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 2, Screen.height / 2, Camera.main.nearClipPlane));
				maviHesapla_Efe2();
				anim.SetBool("ozeleffectacik", true);
				ozelEffext = true;
			}
		}
		else{
			if (guc >= 50 && oyunaktif && !ozelEffext && anim.GetFloat("Speed") == 0)
			{
                             
				Invoke("bgcolor", 2.5f);
				bg1.color=bgsiyah;
				bg2.color=bgsiyah;
				bg3.color=bgsiyah;
				GameObject obje =   Instantiate(effect_2, effectPOS.position, Quaternion.identity);
				obje.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 2, Screen.height / 2, Camera.main.nearClipPlane));
				maviHesapla_Efe2();
				anim.SetBool("ozeleffectacik", true);
				ozelEffext = true;
			}
		}
     
    }

    /// <summary>
    /// Without Bguc this needs full power and spends all of it.
    /// </summary>
    public void Effect_3_Buton()
    {
		if(Bguc){
			if (guc >= 50 && oyunaktif && !ozelEffext && anim.GetFloat("Speed") == 0)
			{
                                
				ses.PlayOneShot(geneleffectSes);
                Instantiate(effect_3, effectPOS.position, Quaternion.identity);
				maviHesapla_Efe3();
				anim.SetBool("ozeleffectacik", true);
				ozelEffext = true;
			}
		}else{
			if (guc >= 100 && oyunaktif && !ozelEffext && anim.GetFloat("Speed") == 0)
			{
                            
				ses.PlayOneShot(geneleffectSes);
                Instantiate(effect_3, effectPOS.position, Quaternion.identity);
				maviHesapla_Efe3();
				anim.SetBool("ozeleffectacik", true);
				ozelEffext = true;
			}
		}
       
    }

    public void Effect_4_Buton()
    {
		if(Bguc){
			
			if (guc >= 15 && oyunaktif && !ozelEffext && anim.GetFloat("Speed") == 0)
			{
                                
				ses.PlayOneShot(geneleffectSes);
                Instantiate(effect_4, effectPOS.position, Quaternion.identity);
				maviHesapla_Efe4();
				anim.SetBool("ozeleffectacik", true);
				ozelEffext = true;
			}
		}
		else{
			if (guc >= 25 && oyunaktif && !ozelEffext && anim.GetFloat("Speed") == 0)
			{
                             
				ses.PlayOneShot(geneleffectSes);
                Instantiate(effect_4, effectPOS.position, Quaternion.identity);
				maviHesapla_Efe4();
				anim.SetBool("ozeleffectacik", true);
				ozelEffext = true;
			}
		}
       
    }

    public void SolaDonButon()
    {
            Vector3 rot = new Vector3(transform.localRotation.x, transform.localRotation.y, transform.localRotation.z);
            rot.y = -180;
            transform.localRotation = Quaternion.Euler(rot);
    }

    public void SagaDonButon()
    {
            Vector3 rot = new Vector3(transform.localRotation.x, transform.localRotation.y, transform.localRotation.z);
            rot.y = 0;
            transform.localRotation = Quaternion.Euler(rot);

    }


    /// <summary>
    /// Adds this run's floor counter to the saved crystal total; used when leaving through the
    /// pause menu.
    /// </summary>
    void kristalSet()
    {
        int k = PlayerPrefs.GetInt("kristal") + ciktigikatsayisi;
        PlayerPrefs.SetInt("kristal", k);
    }

    /// <summary>
    /// Time scale 0 also freezes every pending Invoke until PauseDevam_BT sets it back to 1.
    /// </summary>
    public void PauseButton()
    {
        pauseBaslikText.text = "" + dil.pauseText;
        PauseDevamText.text = "" + dil.devam;
        PauseYenidenText.text = "" + dil.yenidenoyna;
        PauseAnamenuText.text = "" + dil.anamenu;
        Time.timeScale = 0;
        pauseMenu.SetActive(true);
    }

    public void PauseDevam_BT()
    {
        Time.timeScale = 1;
        pauseMenu.SetActive(false);
    }

    /// <summary>
    /// Crystals and potions are saved first. Time scale is set back to 1 before the one-second
    /// Invoke, which would not fire while time is paused.
    /// </summary>
    public void PauseYeniden_BT()
    {
        kristalSet();            
        Time.timeScale = 1;
        pauseMenu.SetActive(false);
        iksirHesapla();
        Invoke("yenidenyukle", 1);
    }

    public void PauseAnamenu_BT()
    {
        kristalSet();
        Time.timeScale = 1;
        pauseMenu.SetActive(false);
        iksirHesapla();
        Invoke("AnamenuGonder", 1);
    }

    /// <summary>
    /// Saves the shown potion counts. While a _plus flag is still set, one fewer is saved: 3 shown
    /// with caniksirPlus set saves 2.
    /// </summary>
    void iksirHesapla()
    {
        if (caniksirPlus)
        {
            int yeni = toplamcanİksir - 1;
            PlayerPrefs.SetInt("caniksir",yeni);
        }
        else
        {
            PlayerPrefs.SetInt("caniksir", toplamcanİksir); 
        }

        if (guciksirPlus)
        {
            int yeni = toplamguciksir - 1;
            PlayerPrefs.SetInt("guciksir", yeni);
        }
        else
        {
            PlayerPrefs.SetInt("guciksir", toplamguciksir);
        }
        PlayerPrefs.SetInt("Oz_Kilic", 0);
    }


    /// <summary>
    /// Loads level 3; AnamenuGonder, FailTamamButon and levelYukle all load level 1, and
    /// tutorialTamamButon loads 6.
    /// </summary>
    void yenidenyukle()
    {
        load.level = 3;
        load.ClickAsync();
    }

    void AnamenuGonder()
    {
        load.level = 1;
        load.ClickAsync();
    }

    /// <summary>
    /// Calls itself every 0.05 s and throws ten stars at random heights from 0.1 to 1 above the
    /// player. The eleventh call resets the counter, so the next call starts a new burst. The first
    /// call of a burst plays the sound and starts the cooldown display.
    /// </summary>
    public void KucukYildizAt()
    {              
        if (atilanKucukYildizSayisi == 0)
        {
            ses.PlayOneShot(kyildizses);
            yildizbekletmeAlani();
        }
            
        if (atilanKucukYildizSayisi < 10)
        {         
                Instantiate(kucukyildiz, new Vector3(this.transform.position.x, Random.Range(this.transform.position.y+0.1f, this.transform.position.y+1f), this.transform.position.z), this.transform.rotation);
                Invoke("KucukYildizAt", 0.05f);
                atilanKucukYildizSayisi++;   
        }
        else
        {
            atilanKucukYildizSayisi = 0;
        }
    }

    /// <summary>
    /// Ten one-second ticks each add 0.1 to the slider with the passive icon shown; on the eleventh
    /// tick the active icon comes back with a 0.2-second shine.
    /// </summary>
    void yildizbekletmeAlani()
    {
        if(KyildizBeklemeZamani < 10)
        {
            yildizAktif.SetActive(false);
            yildizPasif.SetActive(true);
            KyildizBeklemeZamani++;
            yildizSlider.fillAmount = KyildizBeklemeZamani / 10f;
            Invoke("yildizbekletmeAlani", 1);
        }
        else
        {
            KyildizBeklemeZamani = 0;
            shine.SetActive(true);
            yildizAktif.SetActive(true);
            yildizPasif.SetActive(false);
            yildizSlider.fillAmount = 0;
            Invoke("shineKapat", 0.2f);
           
        }
       
    }

    void shineKapat()
    {
        shine.SetActive(false);
    }
    public void tutorialTamamButon()
    {
        load.level = 6;
        load.ClickAsync();
    }
   
}
