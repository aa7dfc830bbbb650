using ControlFreak2;
using UnityEngine;
using UnityEngine.UI;

//düelloda karakterin hareketleri, canı ve yenilgisi bu scrip tarafından kontrol edilir
public class ShadowKontrol_multi : MonoBehaviour
{
    public SpriteRenderer[] playerspr;
    public Color red;
    public Color black;
    public AudioClip[] playerhit;
    /// <summary>
    /// Set in Awake, which runs before any Start, so other scripts can read it from their own
    /// Start. If more than one instance exists, the last to wake wins.
    /// </summary>
    public static ShadowKontrol_multi Instance;
    public AudioSource HitAudioSource;
    AudioSource ses;
    public GameObject cameras;
    Rigidbody2D rb;
    Animator anim;
    bool shake;//ekran sallama
    public float maxSpeed = 5f;
    public float moveForce = 365f;
    public AudioClip[] HitClip;
    /// <summary>
    /// Next step of the attack chain, from 1 to 5. It is read and advanced only in Update.
    /// </summary>
    int ataksay = 0;//rastgele atak gerçekleþmesi için
    float can;
    /// <summary>
    /// Static, so it is shared by every instance and is reset by each Start. Clearing it stops
    /// movement, special attacks and a second death.
    /// </summary>
    public static bool oyunaktif;
    public Slider CanSlider;
    public Multi dusman;//sonuç menüsü rakibin üzerinde
    public static int dusmanOlum;
    public ParticleSystem hitOBJ;
    /// <summary>
    /// Power runs from 100 down. The bar fill is guc / 100, so 75 gives 0.75.
    /// </summary>
    float guc = 100f;
    public Image GucImage;
    bool ozelEffext;
    public AudioClip geneleffectSes;
    public Transform effectPOS;
    public GameObject effect_1;
    public GameObject effect_2;
    public GameObject effect_3;
    public GameObject effect_4;

    void Start()
    {
        // A missing "defans" key gives 0. Then the slider max is 0 and any positive hit kills.
        can = PlayerPrefs.GetFloat("defans");
        CanSlider.maxValue = can;
        CanSlider.value = can;
        oyunaktif = true;
        dusmanOlum = 0;
        HitAudioSource = HitAudioSource.GetComponent<AudioSource>();
        anim = GetComponent<Animator>();
        rb = GetComponent<Rigidbody2D>();
        ses = GetComponent<AudioSource>();
        // A missing "sfxseskac" key gives volume 0, which leaves both sources silent.
        HitAudioSource.volume = PlayerPrefs.GetFloat("sfxseskac");
        ses.volume = PlayerPrefs.GetFloat("sfxseskac");
        // Starting at 1 makes the first Z press play a1.
        ataksay = 1;
        shake = false;
        ozelEffext = false;
        GucImage.fillAmount = guc / 100;
    }

    void Awake()
    {
        Instance = this;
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
        // Damage lands while it leaves health above zero; a hit that brings it to zero or below
        // kills.
        if (can - eksilt > 0)
        {
            can -= eksilt;
            CanSlider.value = can;

            // The red flash and hurt sound play only while idle, meaning not attacking and Speed
            // 0. Damage and the popup happen every time.
            if (!anim.GetBool("Attack") && !anim.GetBool("Attack2") && anim.GetFloat("Speed") == 0)
            {
                hitOBJ.GetComponent<ParticleSystem>().Play();
                int rastaleGEliSes = Random.Range(0, playerhit.Length);

                ses.PlayOneShot(playerhit[rastaleGEliSes]);
                for (int a = 0; a < playerspr.Length; a++)
                {
                    playerspr[a].color = red;
                }
                // This is invoked by method name, so renaming colorsiyahyap silently stops the
                // colour reset.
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
    /// The duel is lost: the opponent's result panel shows it as the winner.
    /// </summary>
    void playerDie()
    {
        // Only the first lethal hit counts. Later ones find oyunaktif already false.
        if (oyunaktif)
        {
            anim.SetBool("Die", true);
            oyunaktif = false;
            can = 0;
            CanSlider.value = 0;
            // The result panel appears 3 seconds after the Die animation starts.
            Invoke("playerDie_2", 3);
        }
    }

    void playerDie_2()
    {
        // The opponent's stored name is shown as the winner.
        dusman.kazanantext.text = "" + PlayerPrefs.GetString("dusmanname");
        dusman.kazandıysaobj.SetActive(false);
        dusman.kaybettiyseobj.SetActive(true);
        dusman.kazanmamenusu.SetActive(true);
    }

    /// <summary>
    /// The result panel's button.
    /// </summary>
    public void Anamenu_BT()
    {
        Application.LoadLevel("Menu");
    }

    public void HitSound()
    {
        // A hit sound is skipped while one is still playing, so rapid hits don't stack.
        if (!HitAudioSource.isPlaying)
        {
            // An empty HitClip gives index 0 and fails on the array access.
            int rastaleGEliSes = Random.Range(0, HitClip.Length);

            HitAudioSource.PlayOneShot(HitClip[rastaleGEliSes]);

        }
    }

    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Z))
        {
            // A new press is ignored until every attack flag and Jump are cleared; atakKapa does
            // that.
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
                    // The roll gives 0–6. Each of 3, 4 and 5 (1 in 7) continues to a3, a4 or a5.
                    // The other 4 in 7 restart at a1.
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
            // Inside FixedUpdate, deltaTime is the fixed step. With 0.02, full stick gives move =
            // 3.
            float move = CF2Input.GetAxis("Horizontal") * Time.deltaTime * 150;

            // While Vur is non-zero there is no drive, but the speed clamp and facing still apply.
            if (anim.GetInteger("Vur") == 0)
            {
                anim.SetFloat("Speed", Mathf.Abs(move));
                // Moving against the current velocity makes the product negative, so turning force
                // always applies.
                if (move * rb.velocity.x < maxSpeed)
                {
                    rb.AddForce(Vector2.right * move * moveForce);
                }
            }

            if (Mathf.Abs(rb.velocity.x) > maxSpeed)
            {
                // Only horizontal speed is clamped; falling and jumping are untouched.
                rb.velocity = new Vector2(Mathf.Sign(rb.velocity.x) * maxSpeed, rb.velocity.y);
            }
            // When move is 0, the last facing is kept.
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
            // The int overload excludes 4, so each angle is 1, 2 or 3 degrees.
            shakeRange = Random.Range(1, 4);
            shakeRange2 = Random.Range(1, 4);
            cameras.transform.localRotation = Quaternion.Euler(shakeRange, shakeRange2, 0);
            // This repeats every 0.05 s until shakeKapat clears shake.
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
            // An equal min and max always gives 1.
            shakeRange2 = Random.Range(1f, 1f);
            cameras.transform.localRotation = Quaternion.Euler(shakeRange, shakeRange2, 0);
            // Later ticks go through cameraShake, so they use the 1–3 degree range.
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
        // Half a second of shake is about 10 ticks at 0.05 s.
        Invoke("shakeKapat", 0.5f);
    }

    /// <summary>
    /// Clearing these flags lets Update accept the next Z press.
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


    void maviHesapla(float harcanan)
    {
        // There is no clamp. Every caller first checks that guc covers the cost, so guc never
        // drops below 0.
        guc -= harcanan;
        GucImage.fillAmount = guc / 100;
    }

    /// <summary>
    /// Special attacks need the player standing still, the duel on, no other special running,
    /// and enough power: 25, 50, 100 and 25.
    /// </summary>
    public void Effect_1_Buton()
    {
        if (guc >= 25 && oyunaktif && !ozelEffext && anim.GetFloat("Speed") == 0)
        {
            GameObject obje = Instantiate(effect_1, effectPOS.position, Quaternion.identity);
            // Effects 1 and 2 sit at the screen centre on the near clip plane. Effects 3 and 4
            // stay at effectPOS and play a sound.
            obje.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 2, Screen.height / 2, Camera.main.nearClipPlane));
            maviHesapla(25);
            anim.SetBool("ozeleffectacik", true);
            ozelEffext = true;
        }
    }

    public void Effect_2_Buton()
    {
        if (guc >= 50 && oyunaktif && !ozelEffext && anim.GetFloat("Speed") == 0)
        {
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
        // This is the only place ozelEffext is cleared. Until it runs, no other special attack can
        // start.
        ozelEffext = false;
        anim.SetBool("ozeleffectacik", false);
    }
}
