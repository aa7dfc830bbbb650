/*
 * Runs a computer-controlled opponent in a one-on-one fight. Start reads stored prefs to set up
 * health, the sword sprite and the name labels. It then starts a countdown and a self-repeating
 * takipKontrol timer. takipKontrol measures the distance to the player: inside attack range it
 * asks saldiriZamani for a random move, and outside it sets takip so FixedUpdate moves the body.
 * Moves set hareketvar, which blocks chasing and new moves until hareletvar_FalseEtme clears it.
 * CanDusur lowers health, and at zero or below oldu stores rewards and oldu2 later opens the win
 * menu.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Multi : MonoBehaviour
{
    /// <summary>
    /// Starts inactive; coliderAc turns it on and coliderKapa turns it off again.
    /// </summary>
    public GameObject playerdetectOBJ;
    public GameObject[] kanEffect;
    Animator anim;
    public GameObject player;
    SpriteRenderer SpR;
    Rigidbody2D rb;
    public float saldiriZamanAraligi;
    public float Speed;
    float baslangicSpeed;
    public float movex;
    public float movey;
    /// <summary>
    /// Health, set once in Start from the stored defans value and lowered by CanDusur; canSlider
    /// takes its maximum from this starting value.
    /// </summary>
    public float can;
    public float saldiriMesafesi;
    /// <summary>
    /// Delay in seconds between takipKontrol runs after the first one.
    /// </summary>
    public float PlayerBakmaSikligi;
    Vector3 kanyeri;

    bool takip;
    bool canli;
    Vector3 ilerlemePos;
    /// <summary>
    /// Static, so all Multi instances share one flag. While it is true, FixedUpdate writes no
    /// velocity, which lets move animations play in place.
    /// </summary>
    public static bool ilerlet;
    float xVelocity;
    public Slider canSlider;
    int bolum;

    /// <summary>
    /// takipKontrol sets this just before calling saldiriZamani, and saldiriZamani clears it on
    /// both branches, so each check makes at most one move choice.
    /// </summary>
    bool saldiriZaman;

    float buyucuCaniEksiltme;
    /// <summary>
    /// Countdown in seconds before the fight starts; FixedUpdate lowers it until it reaches zero,
    /// then sets basla.
    /// </summary>
    float gerisayim;
    /// <summary>
    /// True while a move is playing; FixedUpdate will not chase and saldiriZamani will not pick
    /// until hareletvar_FalseEtme resets it.
    /// </summary>
    bool hareketvar;
    bool basla;

    public SpriteRenderer bg1, bg2, bg3;
    public Color bgbeyaz, bgsiyah;
    public GameObject effect_1, effect_2, effect_3, effect_4;
    public GameObject kazanmaEffect;

    public GameObject gerisayMask;

    public Transform effectPOS;

    AudioSource ses;
    public AudioClip geneleffectSes, kyildizses;

    public GameObject yukarislash, altaslash, duzslash, kucukyildiz, ileriEffect;
    public GameObject Sword;
    public GameObject GuciksirEffect;

    public GameObject kazanmamenusu;
    int atilanKucukYildizSayisi;

    int KyildizBeklemeZamani;
    /// <summary>
    /// Starts at 1. Each special move (modes 6 to 9) needs it below 3 and adds one; gucbas takes
    /// one back.
    /// </summary>
    int yesiliksir;

    /// <summary>
    /// yildizzamani blocks mode 10 for ten seconds after KucukYildiz runs.
    /// </summary>
    bool yildizvarmi, yildizzamani;
    public Image gucslider;

    int DusmanLevel;

    public Text multiAdi, timer, multidekazandıgıparatext, sıralamatext;

    public GameObject kazandıysaobj, kaybettiyseobj, internetuyari;

    public Text playernametext, dusmannametext, playerleveltext, dusmanleveltext, kazanantext;

    public SpriteRenderer dusmankilic;
    public Sprite[] kiliclar;

    /// <summary>
    /// Prefs are read before health is derived, and the slider is filled from the final value of
    /// can.
    /// </summary>
    void Start()
    {
        // The stored index selects the enemy's sword sprite and must lie inside kiliclar.
        dusmankilic.sprite = kiliclar[PlayerPrefs.GetInt("dusmankilic")];

        internetuyari.SetActive(false);
        kazanmamenusu.SetActive(false);
        gerisayim = 4;
        basla = false;
        gerisayMask.SetActive(true);

        multiAdi.text = "" + PlayerPrefs.GetString("dusmanname");
        DusmanLevel = PlayerPrefs.GetInt("dusmanlevel");
        Debug.Log("Dusman Level " + DusmanLevel);
        gucslider.fillAmount = 1;
        yildizzamani = false;
        yildizvarmi = false;
        yesiliksir = 1;
        atilanKucukYildizSayisi = 0;
        yukarislash.SetActive(false);
        altaslash.SetActive(false);
        duzslash.SetActive(false);
        ses = GetComponent<AudioSource>();
        hareketvar = false;
        saldiriZaman = false;
        bolum = PlayerPrefs.GetInt("bolum");
        // Float Random.Range includes both ends: with defans 50 it returns 20 to 65, so can falls
        // between 400 and 1300.
        can = UnityEngine.Random.Range(PlayerPrefs.GetFloat("defans") - 30, PlayerPrefs.GetFloat("defans") + 15) * 20;
        playerdetectOBJ.SetActive(false);
        player = GameObject.FindWithTag("Player");
        anim = GetComponent<Animator>();
        rb = GetComponent<Rigidbody2D>();
        ilerlet = false;
        canli = true;
        // Integer Random.Range excludes its maximum, so the first takipKontrol fires after 1 or 2
        // seconds.
        int takipSikligiProgress = UnityEngine.Random.Range(1, 3);
        Invoke("takipKontrol", takipSikligiProgress);
        ilerlemePos = new Vector3(transform.position.x, transform.position.y, transform.position.z);
        canSlider.maxValue = can;
        canSlider.value = can;
        // Spreads the inspector range by up to one unit either way; for example, 3 becomes a value
        // from 2 to 4.
        float randSaldiriMesafesi = UnityEngine.Random.Range(saldiriMesafesi - 1f, saldiriMesafesi + 1f);
        saldiriMesafesi = randSaldiriMesafesi;
        buyucuCaniEksiltme = can / 10;
        baslangicSpeed = Speed;

        playernametext.text = "" + PlayerPrefs.GetString("playername");
        dusmannametext.text = "" + PlayerPrefs.GetString("dusmanname");
        playerleveltext.text = "" + PlayerPrefs.GetInt("level");
        dusmanleveltext.text = "" + PlayerPrefs.GetInt("dusmanlevel");
        internetKontrol();
    }
    /// <summary>
    /// Repeats every 15 seconds. When offline it shows the warning and sets Time.timeScale to 0;
    /// because Invoke runs on scaled time, further checks wait until the time scale is restored.
    /// </summary>
    void internetKontrol()
    {
        if(Application.internetReachability == NetworkReachability.NotReachable)
        {
            internetuyari.SetActive(true);
            Time.timeScale = 0;
        }
        Invoke("internetKontrol", 15);
    }
    /// <summary>
    /// Adds 5 to the stored kristal count and restores timeScale to 1, so the Menu scene does not
    /// load paused.
    /// </summary>
    public void internetyokkapat()
    {
        int i = PlayerPrefs.GetInt("kristal") + 5;
        PlayerPrefs.SetInt("kristal", i);
        Time.timeScale = 1;
        Application.LoadLevel("Menu");
    }
    /// <summary>
    /// Integer Random.Range(0,11) gives 0 to 10. Modes 0 to 4 are atak1 to atak5, each with a
    /// 1-in-10 chance of gucbas. Mode 5 is Jump2, and 6 to 9 are the special effects, allowed only
    /// while yesiliksir is below 3. Mode 10 is the star burst unless yildizzamani is set. A blocked
    /// mode does nothing this round.
    /// </summary>
    void saldiriZamani()
    {
        if (saldiriZaman && ShadowKontrol_multi.oyunaktif && !hareketvar)
        {
            saldiriZaman = false;
            int saldiriMod = UnityEngine.Random.Range(0,11);
            if (saldiriMod == 0)
            {
                atak1();
                int gucSans = UnityEngine.Random.Range(0, 10);
                if (gucSans == 2)
                {
                    gucbas();
                }
            }
            if (saldiriMod == 1)
            {
                atak2();

                int gucSans = UnityEngine.Random.Range(0, 10);
                if (gucSans == 2)
                {
                    gucbas();
                }
            }
            if (saldiriMod == 2)
            {
                atak3();

                int gucSans = UnityEngine.Random.Range(0, 10);
                if (gucSans == 2)
                {
                    gucbas();
                }
            }
            if (saldiriMod == 3)
            {
                atak4();
                int gucSans = UnityEngine.Random.Range(0, 10);
                if (gucSans == 2)
                {
                    gucbas();
                }
            }
            if (saldiriMod == 4)
            {
                atak5();
                int gucSans = UnityEngine.Random.Range(0, 10);
                if (gucSans == 2)
                {
                    gucbas();
                }
            }
            if (saldiriMod == 5)
            {
                Jump2();
            }
            if (saldiriMod == 6 && yesiliksir < 3)
            {
                yesiliksir++;
                Yildirim();
                gucslidervalue_dusur();
            }
            if (saldiriMod == 7 && yesiliksir < 3)
            {
                yesiliksir++;
                alev();
                gucslidervalue_dusur();
            }
            if (saldiriMod == 8 && yesiliksir < 3)
            {
                yesiliksir++;
                mizrak();
                gucslidervalue_dusur();
            }
            if (saldiriMod == 9 && yesiliksir < 3)
            {
                yesiliksir++;
                kilic();
                gucslidervalue_dusur();
            }
            if (saldiriMod == 10 && yildizzamani == false)
            {
                KucukYildiz();
            }

        }
        else
        {
            // Clearing the flag here as well lets the next takipKontrol request a fresh choice.
            saldiriZaman = false;
        }
    }
    /// <summary>
    /// Each special move uses half the bar; Image.fillAmount clamps to 0..1, so two uses empty it.
    /// </summary>
    private void gucslidervalue_dusur()
    {
        gucslider.fillAmount = gucslider.fillAmount - 0.5f;
    }
    public void buyucu_atak_FalseEt()
    {
        anim.SetBool("attack", false);
    }
    /// <summary>
    /// Stops rescheduling itself once oldu clears canli. Chasing starts with a 5-in-100 chance of
    /// Jump2 and the walk animation, but only after the countdown. The facing step that follows
    /// rotates 180 on Y when the player is to the right, and uses rotation 0 otherwise.
    /// </summary>
    void takipKontrol()
    {
        if (canli)
        {
            float playerMesafesi = Vector3.Distance(transform.position, player.transform.position);
            ///takip kontrol
            if (saldiriMesafesi > playerMesafesi)
            {
                takip = false;
                yildizvarmi = false;
                if (saldiriZaman == false)
                {
                    saldiriZaman = true;
                    saldiriZamani();
                }
                anim.SetFloat("Speed", 0);
            }
            else
            {
                int hareketet = UnityEngine.Random.Range(0, 100);
                if (hareketet < 5 && basla)
                {
                    Jump2();
                }
                saldiriZaman = false;
                takip = true;
                anim.SetBool("attack", false);
                if (basla)
                {
                    anim.SetFloat("Speed", 1);
                }
            }

            ///bakiş
            Vector3 dir = player.transform.position;
            if (dir.x > transform.position.x)
            {
                transform.localRotation = Quaternion.Euler(0, 180, 0);
            }
            else
            {
                transform.localRotation = Quaternion.Euler(0, 0, 0);
            }

            Invoke("takipKontrol", PlayerBakmaSikligi);
        }
    }
    void finfalse()
    {
        player.GetComponent<Animator>().SetBool("fin", false);
    }
    /// <summary>
    /// Runs only once, because it clears canli, which CanDusur checks first. It adds 5000 para,
    /// lowers the stored Liste value, plays the player's fin animation for one second and counts
    /// the kill. It also moves the body to tag olu and layer 18.
    /// </summary>
    void oldu()
    {
        Debug.Log("PLAYER KAZANDI");

        int para = PlayerPrefs.GetInt("para") + 5000;
        PlayerPrefs.SetInt("para", para);

        // Integer range, so 100 to 499 is subtracted from Liste.
        int random = UnityEngine.Random.Range(100, 500);
        int list = PlayerPrefs.GetInt("Liste") - random;
        PlayerPrefs.SetInt("Liste", list);

        player.GetComponent<Animator>().SetBool("fin", true);
        Invoke("finfalse", 1);
        ShadowKontrol_multi.dusmanOlum++;
        GetComponent<Animator>().SetBool("Die", true);
        Speed = 0;
        canli = false;
        anim.SetBool("attack", false);

        gameObject.tag = "olu";
        gameObject.layer = 18;
        // oldu2 opens the win menu five seconds later.
        Invoke("oldu2", 5);
    }
    /// <summary>
    /// The reward label repeats the 5000 added in oldu, and the ranking label shows Liste after
    /// oldu has lowered it.
    /// </summary>
    void oldu2()
    {
        kazanantext.text = "" + PlayerPrefs.GetString("playername");
        kazandıysaobj.SetActive(true);
        kaybettiyseobj.SetActive(false);
        multidekazandıgıparatext.text = "5000";
        sıralamatext.text = "" + PlayerPrefs.GetInt("Liste");
        kazanmamenusu.SetActive(true);
    }
    void colorBlack()
    {
    }
    /// <summary>
    /// Does nothing once dead. Example: with can 30, a hit of 45 leaves -15, which calls oldu and
    /// pins the slider at 0.
    /// </summary>
    public void CanDusur(float candus)
    {
        if (canli)
        {
            can -= candus;
            if (PlayerPrefs.GetInt("kan") == 0)
            {
                // The exclusive upper bound keeps the index inside kanEffect, which must not be
                // empty; the splash spawns two units above the body.
                int herhaleBul = UnityEngine.Random.Range(0, kanEffect.Length);
                kanyeri = new Vector3(transform.position.x, transform.position.y + 2, transform.position.z);
                Instantiate(kanEffect[herhaleBul], kanyeri, Quaternion.identity);
            }
            Invoke("colorBlack", 0.2f);
            canSlider.value = can;
            // The popup shows the damage passed in.
            DamagePopUp.ShowMessage("-" + candus, transform.position);
            int hasarAraligi = UnityEngine.Random.Range(20, 30);
            if (can <= 0)
            {
                oldu();
                canSlider.value = 0;
            }
        }

    }
    /// <summary>
    /// Sets the target x two units to the left and raises the shared ilerlet flag, pausing the
    /// velocity writes in FixedUpdate; sagaKay does the same two units to the right.
    /// </summary>
    public void solaKay()
    {
        ilerlemePos.x = transform.position.x - 2;
        ilerlet = true;
    }
    public void sagaKay()
    {
        ilerlemePos.x = transform.position.x + 2;
        ilerlet = true;
    }
    void ilerletdurdur()
    {
        ilerlet = false;
    }
    /// <summary>
    /// Runs the countdown first, then chase movement, then keyboard checks that start the same
    /// moves the AI uses.
    /// </summary>
    private void FixedUpdate()
    {
        if (gerisayim > 0)
        {
            timer.enabled = true;
            gerisayim = gerisayim - Time.deltaTime;
            // The (int) cast truncates, so starting from 4 the label shows 3, 2, 1 and then 0.
            timer.text = "" + (int)gerisayim;
        }
        else
        {
            basla = true;
            gerisayMask.SetActive(false);
            timer.enabled = false;
        }
        if (takip && canli && basla && !hareketvar)
        {

            if (ilerlet)
            {
                // Every physics step that sees ilerlet schedules another ilerletdurdur, so the
                // flag clears about 0.1 s after it was raised.
                Invoke("ilerletdurdur", 0.1f);
            }
            if (ilerlet == false)
            {
                // This reads the quaternion component, not an angle: it is 0 at Y rotation 0 and
                // non-zero at 180. With movex 1 and Speed 5 the velocity is (5,0) or (-5,0), and
                // vertical velocity is zeroed.
                if (transform.localRotation.y == 0)
                {
                    rb.velocity = new Vector2(movex * Speed, 0);
                }
                else
                {
                    rb.velocity = new Vector2(movex * -Speed, 0);
                }
            }

        }
        // Holding Keypad1 or Keypad2 walks left or right by setting facing and takip directly;
        // releasing stops the velocity writes.
        if (Input.GetKey(KeyCode.Keypad1))
        {
            transform.rotation = Quaternion.Euler(0, 0, 0);
            takip = true;
            ilerlet = false;
            anim.SetFloat("Speed", 1);

        }
        if (Input.GetKeyUp(KeyCode.Keypad1))
        {
            takip = false;
            ilerlet = true;
            anim.SetFloat("Speed", 0);
        }
        if (Input.GetKey(KeyCode.Keypad2))
        {
            transform.rotation = Quaternion.Euler(0, 180, 0);
            takip = true;
            ilerlet = false;
            anim.SetFloat("Speed", 1);

        }
        if (Input.GetKeyUp(KeyCode.Keypad2))
        {
            takip = false;
            ilerlet = true;
            anim.SetFloat("Speed", 0);
        }
        // Keypad3 to Keypad9 and KeypadPlus start the same animations as atak1 to atak5, Jump,
        // Jump2 and KucukYildiz, without the checks in saldiriZamani.
        if (Input.GetKeyDown(KeyCode.Keypad3))
        {
            takip = false;
            ilerlet = true;
            anim.SetBool("a1", true);
            yukarislash.SetActive(true);
            hareketvar = true;

        }
        if (Input.GetKeyDown(KeyCode.Keypad4))
        {
            takip = false;
            ilerlet = true;
            anim.SetBool("a2", true);
            altaslash.SetActive(true);
            hareketvar = true;

        }
        if (Input.GetKeyDown(KeyCode.Keypad5))
        {
            takip = false;
            ilerlet = true;
            anim.SetBool("a3", true);
            hareketvar = true;
            Invoke("ileriEffectAc", 0.3f);

        }
        if (Input.GetKeyDown(KeyCode.Keypad6))
        {
            takip = false;
            ilerlet = true;
            anim.SetBool("a4", true);
            duzslash.SetActive(true);
            hareketvar = true;

        }
        if (Input.GetKeyDown(KeyCode.Keypad7))
        {
            takip = false;
            ilerlet = true;
            anim.SetBool("a5", true);
            duzslash.SetActive(true);
            hareketvar = true;
        }
        if (Input.GetKeyDown(KeyCode.Keypad8))
        {
            takip = false;
            ilerlet = true;
            anim.SetBool("Jump", true);
            hareketvar = true;
        }
        if (Input.GetKeyDown(KeyCode.Keypad9))
        {
            takip = false;
            ilerlet = true;
            anim.SetBool("Jump2", true);
            hareketvar = true;
        }
        if (Input.GetKeyDown(KeyCode.KeypadPlus))
        {
            takip = false;
            ilerlet = true;
            anim.SetTrigger("Kyildiz");
            hareketvar = true;
            Invoke("KucukYildizAt", 0.3f);
        }
        // The arrow keys fire the four effects directly, without spending yesiliksir or gucslider
        // fill.
        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            takip = false;
            ilerlet = true;
            anim.SetBool("ozeleffectacik", true);
            hareketvar = true;
            Effect_1_Buton();
        }
        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            takip = false;
            ilerlet = true;
            anim.SetBool("ozeleffectacik", true);
            hareketvar = true;
            Effect_2_Buton();
        }
        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            takip = false;
            ilerlet = true;
            anim.SetBool("ozeleffectacik", true);
            hareketvar = true;
            Effect_3_Buton();
        }
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            takip = false;
            ilerlet = true;
            anim.SetBool("ozeleffectacik", true);
            hareketvar = true;
            Effect_4_Buton();
        }


    }
    public void coliderAc()
    {
        playerdetectOBJ.SetActive(true);
    }
    /// <summary>
    /// Also ends the attack animation flag that the hit window belongs to.
    /// </summary>
    public void coliderKapa()
    {
        playerdetectOBJ.SetActive(false);
        anim.SetBool("attack", false);

    }

    void bgcolor()
    {
        bg1.color = bgbeyaz;
        bg2.color = bgbeyaz;
        bg3.color = bgbeyaz;
    }
    public void Effect_1_Buton()
    {
        hareketvar = true;
        Instantiate(effect_1, effectPOS.position, Quaternion.identity);
        anim.SetBool("ozeleffectacik", true);

    }
    public void Effect_2_Buton()
    {
        hareketvar = true;
        Instantiate(effect_2, effectPOS.position, Quaternion.identity);
        anim.SetBool("ozeleffectacik", true);
    }
    /// <summary>
    /// Effects 3 and 4 play geneleffectSes; effects 1 and 2 only spawn their prefab at effectPOS.
    /// </summary>
    public void Effect_3_Buton()
    {
        hareketvar = true;
        ses.PlayOneShot(geneleffectSes);
        Instantiate(effect_3, effectPOS.position, Quaternion.identity);
        anim.SetBool("ozeleffectacik", true);
    }
    public void Effect_4_Buton()
    {
        hareketvar = true;
        ses.PlayOneShot(geneleffectSes);
        Instantiate(effect_4, effectPOS.position, Quaternion.identity);
        anim.SetBool("ozeleffectacik", true);
    }
    /// <summary>
    /// Spawns one star per call at a random height 0.1 to 1 above the body, with the enemy's
    /// rotation, and calls itself again after 0.05 s. Calls 1 to 10 spawn stars and the eleventh
    /// resets the counter, so a burst is ten stars over about half a second; only the first call
    /// plays the sound.
    /// </summary>
    public void KucukYildizAt()
    {
        if (atilanKucukYildizSayisi == 0)
        {
            ses.PlayOneShot(kyildizses);
        }
        if (atilanKucukYildizSayisi < 10)
        {
            Instantiate(kucukyildiz, new Vector3(transform.position.x, UnityEngine.Random.Range(transform.position.y + 0.1f, transform.position.y + 1f), transform.position.z), transform.rotation);
            Invoke("KucukYildizAt", 0.05f);
            atilanKucukYildizSayisi = atilanKucukYildizSayisi + 1;
        }
        else
        {
            atilanKucukYildizSayisi = 0;
        }

    }
    public void ileriEffectAc()
    {
        Instantiate(ileriEffect, Sword.transform.position, transform.rotation);
    }
    /// <summary>
    /// Each attack stops the chase, raises ilerlet, sets its animator bool and shows its slash
    /// object; hareletvar_FalseEtme undoes all of these.
    /// </summary>
    void atak1()
    {
        takip = false;
        ilerlet = true;
        anim.SetBool("a1", true);
        yukarislash.SetActive(true);
        hareketvar = true;
    }
    void atak2()
    {
        takip = false;
        ilerlet = true;
        anim.SetBool("a2", true);
        altaslash.SetActive(true);
        hareketvar = true;
    }
    void atak3()
    {
        takip = false;
        ilerlet = true;
        anim.SetBool("a3", true);
        hareketvar = true;
        Invoke("ileriEffectAc", 0.3f);
    }
    void atak4()
    {
        takip = false;
        ilerlet = true;
        anim.SetBool("a4", true);
        duzslash.SetActive(true);
        hareketvar = true;
    }
    void atak5()
    {
        takip = false;
        ilerlet = true;
        anim.SetBool("a5", true);
        duzslash.SetActive(true);
    }
    void Jump()
    {
        takip = false;
        ilerlet = true;
        anim.SetBool("Jump", true);
        hareketvar = true;
    }
    void Jump2()
    {
        takip = false;
        ilerlet = true;
        anim.SetBool("Jump2", true);
    }
    /// <summary>
    /// Blocks mode 10 for ten seconds; the stars start 0.3 s after the Kyildiz trigger.
    /// </summary>
    void KucukYildiz()
    {
        yildizzamani = true;
        takip = false;
        ilerlet = true;
        anim.SetTrigger("Kyildiz");
        hareketvar = true;
        Invoke("KucukYildizAt", 0.3f);
        Invoke("yildizzamaniFalse", 10);
    }
    void yildizzamaniFalse()
    {
        yildizzamani = false;
    }
    /// <summary>
    /// The four special moves map to effects 1 to 4: Yildirim uses 1, alev 2, kilic 3 and mizrak 4.
    /// </summary>
    void Yildirim()
    {
        takip = false;
        ilerlet = true;
        anim.SetBool("ozeleffectacik", true);
        hareketvar = true;
        Effect_1_Buton();
    }
    void alev()
    {
        takip = false;
        ilerlet = true;
        anim.SetBool("ozeleffectacik", true);
        hareketvar = true;
        Effect_2_Buton();
    }
    void kilic()
    {
        takip = false;
        ilerlet = true;
        anim.SetBool("ozeleffectacik", true);
        hareketvar = true;
        Effect_3_Buton();
    }
    void mizrak()
    {
        takip = false;
        ilerlet = true;
        anim.SetBool("ozeleffectacik", true);
        hareketvar = true;
        Effect_4_Buton();
    }
    /// <summary>
    /// Acts only when the bar is below full. It parents GuciksirEffect to the enemy so the effect
    /// follows it, restores half the bar and returns one yesiliksir. Example: fill 0 and yesiliksir
    /// 3 become 0.5 and 2.
    /// </summary>
    void gucbas()
    {
        if (gucslider.fillAmount < 1)
        {
            GameObject go1 = Instantiate(GuciksirEffect, transform.position, Quaternion.identity);
            go1.transform.parent = transform;
            gucslider.fillAmount = gucslider.fillAmount + 0.5f;
            yesiliksir--;
        }
    }
    /// <summary>
    /// Clears hareketvar and every move bool set above, and hides the three slash objects; chasing
    /// and AI move choice resume only after this runs.
    /// </summary>
    public void hareletvar_FalseEtme()
    {
        hareketvar = false;
        anim.SetBool("Jump", false);
        anim.SetBool("Kay", false);
        anim.SetBool("buyukvur", false);
        anim.SetBool("ozeleffectacik", false);
        anim.SetBool("a1", false);
        anim.SetBool("a2", false);
        anim.SetBool("a3", false);
        anim.SetBool("a4", false);
        anim.SetBool("a5", false);
        anim.SetBool("Jump2", false);
        anim.SetBool("ileriJump", false);

        yukarislash.SetActive(false);
        altaslash.SetActive(false);
        duzslash.SetActive(false);

    }
}
