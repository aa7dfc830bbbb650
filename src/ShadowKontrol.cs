/*
 * Runs the player in a level. Start reads defans, the potion counts and the bought extras from
 * PlayerPrefs. Update and FixedUpdate turn input into attack combos, jumps, the slide and
 * movement, and FixedUpdate also moves the level through its stages. etapBaslat starts two
 * canavarYukle spawners for each etap, and FixedUpdate goes on to the next etap, then to the boss,
 * then to playerWin once no spawner has a pending yukle and no Dusman-tagged object is left.
 * Damage arrives through canDusur. Death and victory both set the static oyunaktif to false, stop
 * the spawners and save potions through iksirHesapla.
 */
using ControlFreak2;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

//bölümlerdeki karakterin hareketleri, canavar dalgaları ve bölüm sonu bu scrip tarafından kontrol edilir
public class ShadowKontrol : MonoBehaviour
{
    /// <summary>
    /// Tinted red by a hit and set back to black 0.1 s later by colorsiyahyap.
    /// </summary>
    public SpriteRenderer[] playerspr;
    public Color red;
    public Color black;
    public AudioClip[] playerhit;
    public loading load;//sahneyi yükleicek olan class
    /// <summary>
    /// Set in Awake, so it is available before any Start runs.
    /// </summary>
    public static ShadowKontrol Instance;
    public AudioSource HitAudioSource;
    AudioSource ses;
    public GameObject cameras;
    public AudioClip atak1;
    public AudioClip atak2;
    public AudioClip atak3;
    public AudioClip atak4;
    public AudioClip atak5;
    public AudioClip jumpSes;
    public AudioClip kaymases;
    public AudioClip kyildizses;
    public AudioClip jumpdonme;
    public AudioClip geneleffectSes;
    public SpriteRenderer bg1;
    public SpriteRenderer bg2;
    public SpriteRenderer bg3;
    public Color bgbeyaz, bgsiyah;
    public Color koyu, acik;
    public Image efe1, efe2, efe3, efe4;
    public GameObject Sword;
    public GameObject ileriEffect;
    public GameObject yukaridanEffect;
    public GameObject yerdenFiskirma;
    public GameObject pauseMenu;
    public GameObject kucukyildiz;
    public GameObject yildizAktif;
    public GameObject yildizPasif;
    public GameObject shine;
    Rigidbody2D rb;
    Animator anim;
    public Animator extralar;
    public Animator iksiranim;
    /// <summary>
    /// While true, cameraShake keeps rescheduling itself. shakeKapat clears it.
    /// </summary>
    bool shake;//ekran sallama
    Transform groundCheck;
    bool grounded;
    public bool jump;
    bool kayma;
    /// <summary>
    /// Start and target x of a slide. Kay lowers the target by 30 when facing left.
    /// </summary>
    float Kayposx, KayposHesapla;
    /// <summary>
    /// Set by a special attack and cleared by OzelEffect_Kapat. While set, FixedUpdate skips
    /// movement and the other specials refuse to start.
    /// </summary>
    bool ozelEffext;
    bool run;
    /// <summary>
    /// Set from defans before Oz_Kontrol runs, so Oz_Hp's doubling does not change it. It sets the
    /// health potion's amount and limit.
    /// </summary>
    float toplamCan = 0;
    /// <summary>
    /// Power from 0 to 100. It starts full, specials spend it and power potions add to it.
    /// </summary>
    float guc = 100f;
    public Image GucImage;
    public GameObject CaniksirEffect;
    public GameObject GuciksirEffect;
    public Transform effectPOS;
    public GameObject effect_1;
    public GameObject effect_2;
    public GameObject effect_3;
    public GameObject effect_4;
    public GameObject Oz_simsek, Oz_Yildiz, Oz_Kilic;
    /// <summary>
    /// Stars thrown in the current burst, from 0 to 10.
    /// </summary>
    int atilanKucukYildizSayisi;
    /// <summary>
    /// Seconds counted on the star wait, from 0 to 10.
    /// </summary>
    int KyildizBeklemeZamani;
    public Image yildizSlider;
    public float maxSpeed = 5f;
    public float moveForce = 365f;
    public AudioClip[] HitClip;
    int ataksay = 0;//rastgele atak gerçekleþmesi için
    float can;
    public static int etap;//hangi sahne aþamasýnda olduðumuzu gösterir
    public Text CaniksirText, GuciksirText;
    int toplamcanİksir, toplamguciksir;
    /// <summary>
    /// Static, so other scripts can see that the run has ended. playerWin and playerDie set it to
    /// false.
    /// </summary>
    public static bool oyunaktif;
    bool dalga;//çalışan aşamanın canavarları çıkıyor
    bool bossCikti;
    public GameObject dragon;
    public BolumSonu bolumSonu;
    public GameObject wingameMenu;
    public GameObject failgameMenu;
    public Text kazanilanExpText, kazanilanAltinText;
    public Slider CanSlider;
    /// <summary>
    /// Oz_gold and Oz_Exp are 1 when that extra was bought. They are copied here because Oz_Kontrol
    /// clears the prefs.
    /// </summary>
    int Oz_gold;
    int Oz_Exp;
    public static int dusmanOlum;
    public ParticleSystem hitOBJ;

    void Start()
    {
        yildizAktif.SetActive(true);
        yildizPasif.SetActive(false);
        shine.SetActive(false);
        KyildizBeklemeZamani = 0;
        yildizSlider.fillAmount = 0;
        load = load.GetComponent<loading>();
        // can comes from defans before Oz_Kontrol runs, which may double it.
        can = PlayerPrefs.GetFloat("defans");
        toplamCan = can;
        CanSlider.maxValue = can;
        CanSlider.value = can;
        oyunaktif = true;
        dalga = false;
        bossCikti = false;
        wingameMenu.SetActive(false);
        failgameMenu.SetActive(false);
        dusmanOlum = 0;
        etap = 1;
        HitAudioSource = HitAudioSource.GetComponent<AudioSource>();
        iksiranim = iksiranim.GetComponent<Animator>();
        extralar = extralar.GetComponent<Animator>();
        anim = GetComponent<Animator>();
        rb = GetComponent<Rigidbody2D>();
        ses = GetComponent<AudioSource>();
        // Both sources take the saved sfx volume.
        HitAudioSource.volume = PlayerPrefs.GetFloat("sfxseskac");
        ses.volume = PlayerPrefs.GetFloat("sfxseskac");
        // Combos always begin at a1.
        ataksay = 1;
        ozelEffext = false;
        kayma = false;
        shake = false;
        Kayposx = transform.position.x;
        GucImage.fillAmount = guc / 100;
        atilanKucukYildizSayisi = 0;
        toplamcanİksir = PlayerPrefs.GetInt("caniksir");
        toplamguciksir = PlayerPrefs.GetInt("guciksir");
        CaniksirText.text = "" + toplamcanİksir;
        GuciksirText.text = "" + toplamguciksir;
        Oz_gold = 0;
        Oz_Exp = 0;
        // Must follow the line that sets toplamCan, so Oz_Hp doubles can but not toplamCan.
        Oz_Kontrol();
        colorKontrol();
        bgcolor();
        // Ejderha alınmışsa bölümde yanımızda uçar
        dragon.SetActive(PlayerPrefs.GetInt("dragon") == 1);
        // Canavar yükleyicilerin Start'ı çalıştıktan sonra ilk aşama başlar
        Invoke("etapBaslat", 1);
    }

    /// <summary>
    /// Oz_Hp, Oz_Gold and Oz_Exp are read once and reset to 0 here, so they last for this run only.
    /// Oz_Yildiz, Oz_Simsek and Oz_Kilic are reset instead by iksirHesapla when the run ends.
    /// </summary>
    void Oz_Kontrol()
    {
        // Yıldız, şimşek ve kılıç ekstraları menüde alınır ve bu bölümde açık kalır
        Oz_Yildiz.SetActive(PlayerPrefs.GetInt("Oz_Yildiz") == 1);
        Oz_simsek.SetActive(PlayerPrefs.GetInt("Oz_Simsek") == 1);
        Oz_Kilic.SetActive(PlayerPrefs.GetInt("Oz_Kilic") == 1);

        if (PlayerPrefs.GetInt("Oz_Gold") == 1)
        {
            Oz_gold = 1;
        }

        // With Oz_Hp set, health starts at double the saved defence, for this run only.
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
    /// Etap 1 starts the first two spawners, etap 2 the next two, etap 3 the last two; after etap 3
    /// the boss comes.
    /// </summary>
    void etapBaslat()
    {
        // After the third etap only the boss comes. An etap outside 1 to 3 starts nothing, but
        // dalga is still set.
        if (bossCikti)
        {
            canavarYukle.Instance.BoosCikar();
        }
        else if (etap == 1)
        {
            canavarYukle.Instance.yukle();
            canavarYukle2.Instance.yukle();
        }
        else if (etap == 2)
        {
            canavarYukle3.Instance.yukle();
            canavarYukle4.Instance.yukle();
        }
        else if (etap == 3)
        {
            canavarYukle5.Instance.yukle();
            canavarYukle6.Instance.yukle();
        }
        // Setting dalga lets FixedUpdate start checking for the end of the wave.
        dalga = true;
    }

    /// <summary>
    /// A spawner counts as running while its yukle is still pending through Invoke. All six are
    /// checked, whatever the etap.
    /// </summary>
    bool canavarCikiyor()
    {
        return canavarYukle.Instance.IsInvoking("yukle") || canavarYukle2.Instance.IsInvoking("yukle") || canavarYukle3.Instance.IsInvoking("yukle")
            || canavarYukle4.Instance.IsInvoking("yukle") || canavarYukle5.Instance.IsInvoking("yukle") || canavarYukle6.Instance.IsInvoking("yukle");
    }

    void colorsiyahyap()
    {

        for (int a = 0; a < playerspr.Length; a++)
        {
            playerspr[a].color = black;
        }
    }

    /// <summary>
    /// Example: with can 10, a hit of 9 leaves 1, while a hit of 10 gives 0, which is not above
    /// zero, so playerDie runs.
    /// </summary>
    public void canDusur(float eksilt)
    {
        // Damage lands while it leaves health above zero; a hit that brings it to zero or below
        // kills.
        if (can - eksilt > 0)
        {
            can -= eksilt;
            CanSlider.value = can;

            // The particles, hit sound and red flash only play while standing still and not
            // attacking. The damage and the popup always apply.
            if (!anim.GetBool("Attack") && !anim.GetBool("Attack2") && anim.GetFloat("Speed") == 0)
            {
                hitOBJ.GetComponent<ParticleSystem>().Play();
                // Random.Range with ints excludes the upper bound, so any index of playerhit can
                // come up.
                int rastaleGEliSes = Random.Range(0, playerhit.Length);

                ses.PlayOneShot(playerhit[rastaleGEliSes]);
                for (int a = 0; a < playerspr.Length; a++)
                {
                    playerspr[a].color = red;
                }
                Invoke("colorsiyahyap", 0.1f);
            }
            DamagePopUp.ShowMessage("" + eksilt, transform.position);
        }
        else
        {
            playerDie();
        }
    }

    /// <summary>
    /// Sets each spawner class's static flag.
    /// </summary>
    void canavarlariDurdur()
    {
        canavarYukle.oyunaktif = false;
        canavarYukle2.oyunaktif = false;
        canavarYukle3.oyunaktif = false;
        canavarYukle4.oyunaktif = false;
        canavarYukle5.oyunaktif = false;
        canavarYukle6.oyunaktif = false;
    }

    void playerDie()
    {
        // The guard stops a second lethal hit from running death again.
        if (oyunaktif)
        {
            // Invoke counts scaled time. At 0.2 speed, ZamanFixle restores normal speed after
            // about 5 real seconds. playerDie_2 is due at 3 game seconds, so the fail menu appears
            // about 2 real seconds after that.
            Time.timeScale = 0.2f;
            Invoke("ZamanFixle", 1);
            anim.SetBool("Die", true);
            oyunaktif = false;
            // Enemies already on screen are destroyed, and spawning is then stopped.
            DestroyAllObjects();
            canavarlariDurdur();
            can = 0;
            CanSlider.value = 0;
            iksirHesapla();
            Invoke("playerDie_2", 3);
        }
    }

    void playerDie_2()
    {
        failgameMenu.SetActive(true);
    }

    void ZamanFixle()
    {
        Time.timeScale = 1;
    }

    /// <summary>
    /// The level's star turns gold and the next level opens; 3 experience and 100 coins, each
    /// doubled by its extra, are the amounts the first level's tutorial panel shows.
    /// </summary>
    void playerWin()
    {
        if (oyunaktif)
        {
            oyunaktif = false;
            canavarlariDurdur();
            anim.SetFloat("Speed", 0);
            // Each level has a pref named by its number. This one becomes 2, and the next one
            // becomes 1 only if it was 0, so a level already at 2 stays 2. Example: with bolum 7,
            // "7" is set to 2 and "8" is set to 1 if it was 0.
            int bolum = PlayerPrefs.GetInt("bolum");
            PlayerPrefs.SetInt("" + bolum, 2);
            if (PlayerPrefs.GetInt("" + (bolum + 1)) == 0)
            {
                PlayerPrefs.SetInt("" + (bolum + 1), 1);
            }
            PlayerPrefs.SetInt("odul" + bolum, 1);
            int exp = 3;
            int altin = 100;
            if (Oz_Exp == 1)
            {
                exp = exp * 2;
            }
            if (Oz_gold == 1)
            {
                altin = altin * 2;
            }
            PlayerPrefs.SetInt("para", PlayerPrefs.GetInt("para") + altin);
            // Example: with olanExp 28, a win of 3 and gerekenExp 30, the total is 31. That leaves
            // 1, raises level by one and makes gerekenExp 60. A single win gives at most one
            // level.
            int olanExp = PlayerPrefs.GetInt("olanExp") + exp;
            if (olanExp >= PlayerPrefs.GetInt("gerekenExp"))
            {
                olanExp -= PlayerPrefs.GetInt("gerekenExp");
                PlayerPrefs.SetInt("level", PlayerPrefs.GetInt("level") + 1);
                PlayerPrefs.SetInt("gerekenExp", PlayerPrefs.GetInt("gerekenExp") + 30);
                PlayerPrefs.SetInt("levelgecildi", 1);
            }
            PlayerPrefs.SetInt("olanExp", olanExp);
            iksirHesapla();
            kazanilanExpText.text = "" + exp;
            kazanilanAltinText.text = "" + altin;
            Invoke("playerWin_2", 2);
        }
    }

    /// <summary>
    /// Runs 2 s after the win.
    /// </summary>
    void playerWin_2()
    {
        wingameMenu.SetActive(true);
        // Bölüm ödülü 5, 10, 20 ... 100. bölümlerde verilir; BolumSonu "bolumN" yazar, böylece ödül bir kez alınır
        int bolum = PlayerPrefs.GetInt("bolum");
        // The checks compare exactly, so only the listed level numbers pay a reward.
        if (bolum == 5 && PlayerPrefs.GetInt("bolum5") == 0) bolumSonu.Bolum5();
        if (bolum == 10 && PlayerPrefs.GetInt("bolum10") == 0) bolumSonu.Bolum10();
        if (bolum == 20 && PlayerPrefs.GetInt("bolum20") == 0) bolumSonu.Bolum20();
        if (bolum == 30 && PlayerPrefs.GetInt("bolum30") == 0) bolumSonu.Bolum30();
        if (bolum == 40 && PlayerPrefs.GetInt("bolum40") == 0) bolumSonu.Bolum40();
        if (bolum == 50 && PlayerPrefs.GetInt("bolum50") == 0) bolumSonu.Bolum50();
        if (bolum == 60 && PlayerPrefs.GetInt("bolum60") == 0) bolumSonu.Bolum60();
        if (bolum == 70 && PlayerPrefs.GetInt("bolum70") == 0) bolumSonu.Bolum70();
        if (bolum == 80 && PlayerPrefs.GetInt("bolum80") == 0) bolumSonu.Bolum80();
        if (bolum == 90 && PlayerPrefs.GetInt("bolum90") == 0) bolumSonu.Bolum90();
        if (bolum == 100 && PlayerPrefs.GetInt("bolum100") == 0) bolumSonu.Bolum100();
    }

    void Awake()
    {
        Instance = this;
        // Needs a child named groundCheck, because FixedUpdate's ground test reads its position.
        groundCheck = transform.Find("groundCheck");
    }

    /// <summary>
    /// While a hit sound is still playing, new hits add no sound.
    /// </summary>
    public void HitSound()
    {
        if (!HitAudioSource.isPlaying)
        {
            int rastaleGEliSes = Random.Range(0, HitClip.Length);

            HitAudioSource.PlayOneShot(HitClip[rastaleGEliSes]);

        }
    }

    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Z) && !kayma)
        {
            // A new step starts only after atakKapa has cleared every combo flag and Jump.
            if (!anim.GetBool("a1") && !anim.GetBool("a2") && !anim.GetBool("a3") && !anim.GetBool("a4") && !anim.GetBool("a5") && !anim.GetBool("Jump"))
            {
                // a1 always leads to a2. After a2, Random.Range(0, 7) gives 0 to 6: 3, 4 and 5
                // choose a3, a4 or a5 as the next step, and any other value goes back to a1. Each
                // of these ends the combo at a1.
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
        // Jump2 while moving, Jump while standing.
        if (CF2Input.GetKeyDown(KeyCode.V) && !kayma && !jump && !anim.GetBool("Jump") && !anim.GetBool("Jump2"))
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

    void FixedUpdate()
    {
        if (CF2Input.GetKeyDown(KeyCode.R) && !kayma && !jump)
        {
            run = true;
        }

        if (oyunaktif)
        {
            // Aşamanın yükleyicileri durduğunda ve sahnede düşman kalmadığında sıradaki aşama gelir
            if (dalga && !canavarCikiyor() && GameObject.FindGameObjectsWithTag("Dusman").Length == 0)
            {
                dalga = false;
                // The order is etap 1, 2, 3, then the boss, then a win 1 s after the boss wave is
                // cleared.
                if (bossCikti)
                {
                    Invoke("playerWin", 1);
                }
                else if (etap == 3)
                {
                    bossCikti = true;
                    etapBaslat();
                }
                else
                {
                    etap++;
                    etapBaslat();
                }
            }

            // The stage checks above still run during a special. Only the controls and movement
            // below are skipped.
            if (ozelEffext)
            {
                return;
            }

            if (CF2Input.GetKeyDown(KeyCode.Q) && !kayma && !jump)
            {
                if (!anim.GetBool("Attack") || !anim.GetBool("Attack2"))
                {
                    // kayma is cleared after 0.9 s. Until then, movement below returns early and
                    // Update ignores Z and V.
                    Invoke("kaymaFalseET", 0.9f);
                    kayma = true;
                    Kayposx = transform.position.x;
                    ses.PlayOneShot(kaymases);
                    // The target is 15 units to the right. Kay turns it into 15 units to the left
                    // when facing left.
                    KayposHesapla = transform.position.x + 15;
                    StartCoroutine(Kay());
                }
            }

            // A line from the player to groundCheck, tested against the Ground layer only.
            grounded = Physics2D.Linecast(transform.position, groundCheck.position, 1 << LayerMask.NameToLayer("Ground"));
            if (CF2Input.GetButtonDown("Jump") && grounded)
            {
                anim.SetTrigger("Kyildiz");
            }

            // JumpTrueOlsun animasyon olayından gelir; Kapat düşüşü hızlandırır
            if (jump)
            {
                // jump is cleared right after the impulse of 12, so it fires once. Kapat then
                // raises gravity 0.4 s later.
                Invoke("Kapat", 0.4f);
                rb.AddForce(Vector3.up * 12, ForceMode2D.Impulse);
                jump = false;
            }

            if (kayma)
            {
                return;
            }

            // In FixedUpdate, Time.deltaTime is the fixed step. At the default 0.02 s, a full axis
            // gives move 3.
            float move = CF2Input.GetAxis("Horizontal") * Time.deltaTime * 150;

            // Movement force is applied only while Vur is 0.
            if (anim.GetInteger("Vur") == 0)
            {
                anim.SetFloat("Speed", Mathf.Abs(move));
                // Force is added while move times the x velocity is below maxSpeed. It is doubled
                // during ileriJump.
                if (move * rb.velocity.x < maxSpeed)
                {
                    if (anim.GetBool("ileriJump"))
                    {
                        rb.AddForce(Vector2.right * move * moveForce * 2);
                    }
                    else
                    {
                        rb.AddForce(Vector2.right * move * moveForce);
                    }
                }
            }

            // Caps horizontal speed at maxSpeed and keeps the vertical speed.
            if (Mathf.Abs(rb.velocity.x) > maxSpeed)
            {
                rb.velocity = new Vector2(Mathf.Sign(rb.velocity.x) * maxSpeed, rb.velocity.y);
            }
            // A y rotation of -180 faces left and 0 faces right. Kay and the effects read this
            // facing.
            if (move < 0)
            {
                Vector3 rot = new Vector3(transform.localRotation.x, transform.localRotation.y, transform.localRotation.z);
                rot.y = -180;
                transform.localRotation = Quaternion.Euler(rot);
            }
            if (move > 0)
            {
                Vector3 rot = new Vector3(transform.localRotation.x, transform.localRotation.y, transform.localRotation.z);
                rot.y = 0;
                transform.localRotation = Quaternion.Euler(rot);
            }
        }
    }

    /// <summary>
    /// The int overload of Random.Range gives 1, 2 or 3 degrees on x and on y. It reschedules every
    /// 0.05 s while shake is set.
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
    /// The first tilt is between 1 and 1.2 degrees on x, with exactly 1 on y.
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
    /// Clearing shake stops the rescheduling, and the rotation goes back to zero.
    /// </summary>
    void shakeKapat()
    {
        shake = false;
        cameras.transform.localRotation = Quaternion.Euler(0, 0, 0);
    }

    void shakeAcZiplamaicin()
    {
        shake = true;
        cameraShakeSmall();
        Invoke("shakeKapat", 0.5f);
    }

    /// <summary>
    /// Clears every combo flag and both jump flags, so Update accepts the next Z or V.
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

    public void ZiplamaShake()
    {
        shakeAcZiplamaicin();
    }

    public void levelYukle()
    {
        // Index 1 of the build list, Menu.
        load.level = 1;
        load.ClickAsync();
    }

    /// <summary>
    /// FindGameObjectsWithTag returns only active objects, so inactive enemies survive.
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
    /// Pickup counts go into PlayerPrefs only when iksirHesapla runs.
    /// </summary>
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

    /// <summary>
    /// Called on death, win, restart and return to menu. It saves the potion counts and clears the
    /// three sword-side extras, so each of those lasts one run.
    /// </summary>
    void iksirHesapla()
    {
        PlayerPrefs.SetInt("caniksir", toplamcanİksir);
        PlayerPrefs.SetInt("guciksir", toplamguciksir);
        PlayerPrefs.SetInt("Oz_Kilic", 0);
        PlayerPrefs.SetInt("Oz_Yildiz", 0);
        PlayerPrefs.SetInt("Oz_Simsek", 0);
    }

    void bgcolor()
    {
        bg1.color = bgbeyaz;
        bg2.color = bgbeyaz;
        bg3.color = bgbeyaz;
    }

    // Güç simgeleri hangi özel saldırıya yetecek güç olduğunu gösterir: 25, 50 ve 100
    void colorKontrol()
    {
        // Each icon is dark once guc covers the cost of its special. efe4 uses 25, the cost of
        // Effect_4.
        efe1.color = guc >= 25 ? koyu : acik;
        efe2.color = guc >= 50 ? koyu : acik;
        efe3.color = guc >= 100 ? koyu : acik;
        efe4.color = guc >= 25 ? koyu : acik;
    }

    /// <summary>
    /// The fill is guc/100, so 100 fills the bar and 25 fills a quarter of it.
    /// </summary>
    void maviHesapla(float harcanan)
    {
        iksiranim.SetTrigger("guc");
        guc -= harcanan;
        GucImage.fillAmount = guc / 100;
        colorKontrol();
    }

    /// <summary>
    /// Special attacks need the player standing still, the game active, no other special running,
    /// and enough power: 25, 50, 100 and 25.
    /// </summary>
    public void Effect_1_Buton()
    {
        if (guc >= 25 && oyunaktif && !ozelEffext && anim.GetFloat("Speed") == 0)
        {
            // The background goes black for 3 s before bgcolor restores it.
            Invoke("bgcolor", 3);
            bg1.color = bgsiyah;
            bg2.color = bgsiyah;
            bg3.color = bgsiyah;
            GameObject obje = Instantiate(effect_1, effectPOS.position, Quaternion.identity);
            // The effect is moved to the middle of the screen at the camera's near plane, wherever
            // it was spawned.
            obje.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 2, Screen.height / 2, Camera.main.nearClipPlane));
            maviHesapla(25);
            anim.SetBool("ozeleffectacik", true);
            // This blocks movement and the other specials until OzelEffect_Kapat.
            ozelEffext = true;
        }
    }

    public void Effect_2_Buton()
    {
        if (guc >= 50 && oyunaktif && !ozelEffext && anim.GetFloat("Speed") == 0)
        {
            // The same as Effect_1, but the black background lasts 2.5 s.
            Invoke("bgcolor", 2.5f);
            bg1.color = bgsiyah;
            bg2.color = bgsiyah;
            bg3.color = bgsiyah;
            GameObject obje = Instantiate(effect_2, effectPOS.position, Quaternion.identity);
            obje.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 2, Screen.height / 2, Camera.main.nearClipPlane));
            maviHesapla(50);
            anim.SetBool("ozeleffectacik", true);
            ozelEffext = true;
        }
    }

    public void Effect_3_Buton()
    {
        if (guc >= 100 && oyunaktif && !ozelEffext && anim.GetFloat("Speed") == 0)
        {
            ses.PlayOneShot(geneleffectSes);
            Instantiate(effect_3, effectPOS.position, Quaternion.identity);
            // Costs all of a full bar, leaving guc at 0.
            maviHesapla(100);
            anim.SetBool("ozeleffectacik", true);
            ozelEffext = true;
        }
    }

    public void Effect_4_Buton()
    {
        if (guc >= 25 && oyunaktif && !ozelEffext && anim.GetFloat("Speed") == 0)
        {
            ses.PlayOneShot(geneleffectSes);
            Instantiate(effect_4, effectPOS.position, Quaternion.identity);
            maviHesapla(25);
            anim.SetBool("ozeleffectacik", true);
            ozelEffext = true;
        }
    }

    public void OzelEffect_Kapat()
    {
        ozelEffext = false;
    }

    public void ozeleffectanim_Kapat()
    {
        anim.SetBool("ozeleffectacik", false);
    }

    /// <summary>
    /// A health potion heals a quarter of the starting health, usable when health is more than 5
    /// below it; a power potion adds 25 power, up to 100.
    /// </summary>
    public void caniksirButon()
    {
        // Example: with toplamCan 100, the potion works only below 95 and adds 25, so can 60
        // becomes 85.
        if (toplamcanİksir > 0 && can < toplamCan - 5 && oyunaktif)
        {
            GameObject obje = Instantiate(CaniksirEffect, transform.position, Quaternion.identity);
            obje.transform.parent = transform;
            toplamcanİksir--;
            CaniksirText.text = "" + toplamcanİksir;
            can += toplamCan / 4;
            CanSlider.value = can;
            iksiranim.SetTrigger("can");
        }
    }

    public void GuciksirButon()
    {
        // Example: guc 80 plus 25 is 105, which is cut to 100. At 95 or above, no potion is used.
        if (toplamguciksir > 0 && guc < 95 && oyunaktif)
        {
            GameObject obje = Instantiate(GuciksirEffect, transform.position, Quaternion.identity);
            obje.transform.parent = transform;
            toplamguciksir--;
            GuciksirText.text = "" + toplamguciksir;
            guc += 25;
            if (guc > 100)
            {
                guc = 100;
            }
            GucImage.fillAmount = guc / 100;
            colorKontrol();
            iksiranim.SetTrigger("guc");
        }
    }

    public void kilicX2()
    {
        // Turns the object on for this run only. The pref is not changed here.
        Oz_Kilic.SetActive(true);
    }

    /// <summary>
    /// Throws ten stars, one every 0.05 s; the first starts the sound and the ten-second wait.
    /// </summary>
    public void KucukYildizAt()
    {
        // Only the first call of a burst plays the sound and starts the wait.
        if (atilanKucukYildizSayisi == 0)
        {
            ses.PlayOneShot(kyildizses);
            yildizbekletmeAlani();
        }

        // The method calls itself 10 times, 0.05 s apart, each star at a random height 0.1 to 1
        // above the player. The eleventh call only resets the count.
        if (atilanKucukYildizSayisi < 10)
        {
            Instantiate(kucukyildiz, new Vector3(transform.position.x, Random.Range(transform.position.y + 0.1f, transform.position.y + 1f), transform.position.z), transform.rotation);
            Invoke("KucukYildizAt", 0.05f);
            atilanKucukYildizSayisi++;
        }
        else
        {
            atilanKucukYildizSayisi = 0;
        }
    }

    /// <summary>
    /// Runs once a second, filling the slider by a tenth each time, so after 3 s it is at 0.3. On
    /// the eleventh call it restores the icons and flashes shine for 0.2 s.
    /// </summary>
    void yildizbekletmeAlani()
    {
        if (KyildizBeklemeZamani < 10)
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

    public void PauseButton()
    {
        // Durdurulan zamanla dalgalar ve bekleyen Invoke'lar da durur
        Time.timeScale = 0;
        // While time is stopped, the game can only continue through the pause buttons.
        pauseMenu.SetActive(true);
    }

    public void PauseDevam_BT()
    {
        Time.timeScale = 1;
        pauseMenu.SetActive(false);
    }

    public void PauseYeniden_BT()
    {
        // Time must run again before the Invoke, or its 1 s delay would never pass.
        Time.timeScale = 1;
        pauseMenu.SetActive(false);
        iksirHesapla();
        Invoke("yenidenyukle", 1);
    }

    public void PauseAnamenu_BT()
    {
        Time.timeScale = 1;
        pauseMenu.SetActive(false);
        iksirHesapla();
        Invoke("levelYukle", 1);
    }

    void yenidenyukle()
    {
        // loadedLevel is the current scene's build index, so the same level loads again.
        load.level = Application.loadedLevel;
        load.ClickAsync();
    }

    void kaymaFalseET()
    {
        kayma = false;
    }

    // Kayma 15 birim ileri ya da geri, her adımda 0.6 birim
    IEnumerator Kay()
    {
        // Clears the jump state so the slide is not combined with a pending jump.
        anim.SetBool("Jump", false);
        jump = false;
        anim.SetTrigger("Kay");
        // A quaternion's y is 0 when facing right and not 0 when facing left (Euler y -180).
        if (transform.rotation.y == 0)
        {
            // Steps of 0.6 over 15 units make 25 moves, each waiting at least 0.005 s.
            for (float i = Kayposx; i < KayposHesapla; i += 0.6f)
            {
                transform.position = new Vector2(i, transform.position.y);
                yield return new WaitForSeconds(0.005f);
            }
        }
        else
        {
            // Moves the target to Kayposx - 15.
            KayposHesapla = KayposHesapla - 30;
            for (float i = Kayposx; i > KayposHesapla; i -= 0.6f)
            {
                transform.position = new Vector2(i, transform.position.y);
                yield return new WaitForSeconds(0.005f);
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
            // FixedUpdate picks up jump and applies the impulse.
            jump = true;
        }
    }

    void Kapat()
    {
        // Gravity 30 for 0.3 s pulls the jump down fast, then it goes back to 1.
        rb.gravityScale = 30;
        Invoke("Gravity", 0.3f);
    }

    void Gravity()
    {
        rb.gravityScale = 1;
    }

    public void buyukVurKapa()
    {
        anim.SetBool("buyukvur", false);
    }

    void shakeAc()
    {
        shake = true;
        cameraShake();
        // Runs 0.2 s after yukaridanEffectAc and shakes for 1.5 s.
        Invoke("shakeKapat", 1.5f);
    }

    public void buyukvurusicin_shake()
    {
        shake = true;
        cameraShake();
        // A shorter shake of 0.2 s.
        Invoke("shakeKapat", 0.2f);
    }

    /// <summary>
    /// The atak sounds play on ses, which has the sfx volume set in Start.
    /// </summary>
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

    public void ileriEffectAc()
    {
        // Spawns at the sword using the player's rotation, so the effect faces the same way.
        Instantiate(ileriEffect, Sword.transform.position, transform.rotation);
    }

    public void yukaridanEffectAc()
    {
        Invoke("shakeAc", 0.2f);
        // Facing right, the effect lands 2 units ahead. Facing left, it lands at the player's x.
        if (transform.localRotation.y == 0)
        {
            Instantiate(yukaridanEffect, new Vector2(transform.position.x + 2, transform.position.y), Quaternion.identity);
        }
        else
        {
            Instantiate(yukaridanEffect, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
        }
        // Spawned 0.5 below the player, whichever way the player faces.
        Instantiate(yerdenFiskirma, new Vector2(transform.position.x, transform.position.y - 0.5f), Quaternion.identity);
    }
}
