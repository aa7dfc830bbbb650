using ControlFreak2;
using UnityEngine;
using UnityEngine.UI;

//bölümlerdeki karakterin hareketleri, canavar dalgaları ve bölüm sonu bu scrip tarafından kontrol edilir
public class ShadowKontrol : MonoBehaviour
{
    public SpriteRenderer[] playerspr;
    public Color red;
    public Color black;
    public AudioClip[] playerhit;
    public loading load;//sahneyi yükleicek olan class
    public static ShadowKontrol Instance;
    public AudioSource HitAudioSource;
    AudioSource ses;
    public GameObject cameras;
    Rigidbody2D rb;
    Animator anim;
    public Animator extralar;
    public Animator iksiranim;
    bool shake;//ekran sallama
    public float maxSpeed = 5f;
    public float moveForce = 365f;
    public AudioClip[] HitClip;
    int ataksay = 0;//rastgele atak gerçekleþmesi için
    float can;
    public static int etap;//hangi sahne aþamasýnda olduðumuzu gösterir
    public Text CaniksirText, GuciksirText;
    int toplamcanİksir, toplamguciksir;
    public static bool oyunaktif;
    bool dalga;//çalışan aşamanın canavarları çıkıyor
    bool bossCikti;
    public GameObject dragon;
    public BolumSonu bolumSonu;
    public GameObject wingameMenu;
    public GameObject failgameMenu;
    public Text kazanilanExpText, kazanilanAltinText;
    public Slider CanSlider;
    int Oz_gold;
    int Oz_Exp;
    public static int dusmanOlum;
    public ParticleSystem hitOBJ;

    void Start()
    {
        load = load.GetComponent<loading>();
        can = PlayerPrefs.GetFloat("defans");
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
        HitAudioSource.volume = PlayerPrefs.GetFloat("sfxseskac");
        ses.volume = PlayerPrefs.GetFloat("sfxseskac");
        ataksay = 1;
        shake = false;
        toplamcanİksir = PlayerPrefs.GetInt("caniksir");
        toplamguciksir = PlayerPrefs.GetInt("guciksir");
        CaniksirText.text = "" + toplamcanİksir;
        GuciksirText.text = "" + toplamguciksir;
        Oz_gold = 0;
        Oz_Exp = 0;
        Oz_Kontrol();
        // Ejderha alınmışsa bölümde yanımızda uçar
        dragon.SetActive(PlayerPrefs.GetInt("dragon") == 1);
        // Canavar yükleyicilerin Start'ı çalıştıktan sonra ilk aşama başlar
        Invoke("etapBaslat", 1);
    }

    void Oz_Kontrol()
    {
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
        dalga = true;
    }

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

    public void canDusur(float eksilt)
    {
        // Damage always lands while health is above zero; death is checked only on the next hit
        // after health reaches zero or below.
        if (can > 0)
        {
            can -= eksilt;
            CanSlider.value = can;

            if (!anim.GetBool("Attack") && !anim.GetBool("Attack2") && anim.GetFloat("Speed") == 0)
            {
                hitOBJ.GetComponent<ParticleSystem>().Play();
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
        if (oyunaktif)
        {
            Time.timeScale = 0.2f;
            Invoke("ZamanFixle", 1);
            anim.SetBool("Die", true);
            oyunaktif = false;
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

    void playerWin_2()
    {
        wingameMenu.SetActive(true);
        // Her bölüm ödülü kendi bölümünde bir kez verilir: 5, 10, 20 ... 100
        int bolum = PlayerPrefs.GetInt("bolum");
        if (bolum == 5) bolumSonu.Bolum5();
        if (bolum == 10) bolumSonu.Bolum10();
        if (bolum == 20) bolumSonu.Bolum20();
        if (bolum == 30) bolumSonu.Bolum30();
        if (bolum == 40) bolumSonu.Bolum40();
        if (bolum == 50) bolumSonu.Bolum50();
        if (bolum == 60) bolumSonu.Bolum60();
        if (bolum == 70) bolumSonu.Bolum70();
        if (bolum == 80) bolumSonu.Bolum80();
        if (bolum == 90) bolumSonu.Bolum90();
        if (bolum == 100) bolumSonu.Bolum100();
    }

    void Awake()
    {
        Instance = this;
    }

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
        if (CF2Input.GetKeyDown(KeyCode.Z))
        {
            if (!anim.GetBool("a1") && !anim.GetBool("a2") && !anim.GetBool("a3") && !anim.GetBool("a4") && !anim.GetBool("a5") && !anim.GetBool("Jump"))
            {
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
    }

    void FixedUpdate()
    {
        if (oyunaktif)
        {
            // Aşamanın yükleyicileri durduğunda ve sahnede düşman kalmadığında sıradaki aşama gelir
            if (dalga && !canavarCikiyor() && GameObject.FindGameObjectsWithTag("Dusman").Length == 0)
            {
                dalga = false;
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

            float move = CF2Input.GetAxis("Horizontal") * Time.deltaTime * 150;

            if (anim.GetInteger("Vur") == 0)
            {
                anim.SetFloat("Speed", Mathf.Abs(move));
                if (move * rb.velocity.x < maxSpeed)
                {
                    rb.AddForce(Vector2.right * move * moveForce);
                }
            }

            if (Mathf.Abs(rb.velocity.x) > maxSpeed)
            {
                rb.velocity = new Vector2(Mathf.Sign(rb.velocity.x) * maxSpeed, rb.velocity.y);
            }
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
        load.level = 1;
        load.ClickAsync();
    }

    void DestroyAllObjects()
    {
        GameObject[] cnvr;
        cnvr = GameObject.FindGameObjectsWithTag("Dusman");
        foreach (GameObject cn in cnvr)
        {
            Destroy(cn);
        }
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

    void iksirHesapla()
    {
        PlayerPrefs.SetInt("caniksir", toplamcanİksir);
        PlayerPrefs.SetInt("guciksir", toplamguciksir);
        PlayerPrefs.SetInt("Oz_Kilic", 0);
    }
}
