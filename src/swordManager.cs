/*
 * Runs a shop and inventory screen for sixteen swords, s0 to s15, and keeps all progress in
 * PlayerPrefs rather than in fields. Each sword has an owned flag "sN", a level "sNlevel" and a
 * derived attack "sNatak"; the swords share the keys "aktifsilah", "kristal", "para" and "atak".
 * After changing keys, most handlers call the same refresh chain: KusanKontrol sets the equip
 * markers, GenelKontrol sets the lock, buy, active and max-level objects, and SetManager
 * recomputes attacks and rewrites the labels through Textkontrol. Swords are bought with crystals
 * and levelled with coins. When coins fall short but crystals cover the gap, YUKSELT_sN hands over
 * to KristalileDevam, which opens a confirm panel. Its button, Kristal_ile_Satin_Al_Buton, then
 * finishes the upgrade using the neAliyor and dusulecek_kristal values left behind.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The component reads its AudioSource from its own GameObject in Start. Every panel, label and
/// per-sword object below is an Inspector link that the refresh methods switch directly.
/// </summary>
public class swordManager : MonoBehaviour
{
    /// <summary>
    /// Start replaces this with the MenuManager component found on the linked object. Its textDegis
    /// is called after every change to crystals, coins, levels or the gifted sword, so the menu's
    /// own display follows the saved keys.
    /// </summary>
    public MenuManager menu;
    /// <summary>
    /// One-shot clip for plain clicks on the equip buttons. It also plays whenever a purchase or
    /// upgrade is refused for lack of resources.
    /// </summary>
    public AudioClip buton;
    /// <summary>
    /// One-shot clip played only when a crystal purchase, a coin upgrade or a crystal-assisted
    /// upgrade actually goes through.
    /// </summary>
    public AudioClip satinalmases;
    /// <summary>
    /// AudioSource taken from this GameObject in Start. Every handler plays its clip through it, so
    /// it must be assigned before any button can fire.
    /// </summary>
    AudioSource ses;
    /// <summary>
    /// Not-enough-resources panel. Any refused purchase or upgrade opens it;
    /// parayoksaCikacaklarKapat closes it, and so does the success branch of
    /// Kristal_ile_Satin_Al_Buton.
    /// </summary>
    public GameObject yetersizkaynak;
    /// <summary>
    /// Confirm panel for finishing an upgrade with crystals. KristalileDevam opens it; both
    /// outcomes of Kristal_ile_Satin_Al_Buton close it, as does parayoksaCikacaklarKapat.
    /// </summary>
    public GameObject kristalile_SatinAl;
    /// <summary>
    /// Gift screen that appears on the run in which Start grants sword s1. Start hides it first on
    /// every launch, and nothing in this class closes it again after showing it.
    /// </summary>
    public GameObject hediyekilicekran;
    /// <summary>
    /// Key prefix, "s0" to "s15", of the sword last asked to upgrade. Every YUKSELT_sN writes it
    /// before its level test; KristalileDevam and Kristal_ile_Satin_Al_Buton read it later, so both
    /// act on whichever upgrade button was pressed last.
    /// </summary>
    string neAliyor;

    private void Start()
    {
        // Hidden before the gift check below, so it only stays visible on the run where that check
        // grants the sword.
        hediyekilicekran.SetActive(false);

        // Sword s0 is marked owned on every start. It therefore counts as bought for KusanKontrol,
        // and GenelKontrol shows s1 as buyable even on a fresh save.
        PlayerPrefs.SetInt("s0", 1);

        // Swaps the Inspector reference for the MenuManager component on that same object; if the
        // object has no such component, GetComponent yields null here.
        menu = menu.GetComponent<MenuManager>();
        // Reads the AudioSource from this same GameObject. All sound in the class goes through it.
        ses = GetComponent<AudioSource>();

        // s0 is shown as owned and active, with no lock and no buy button. GenelKontrol repeats
        // these three settings for s0 on every refresh.
        s0_lock.SetActive(false);
        s0_buy.SetActive(false);
        s0_aktif.SetActive(true);

        // The first refresh builds the whole screen from saved keys: equip markers, then per-sword
        // state objects, then attacks and labels. SetManager must come after any level change,
        // because it derives sNatak from sNlevel.
        KusanKontrol();
        GenelKontrol();
        SetManager();

        // One-time gift. When the player's "level" key is 3 or more and s1 is not owned, s1 is
        // granted at level 1 and equipped. Setting "s1" to 1 inside makes this test fail on every
        // later start. Example: level 3 and s1 0 give s1 1, s1level 1 and aktifsilah 1; level 2
        // does nothing.
        if (PlayerPrefs.GetInt("level") >= 3 && PlayerPrefs.GetInt("s1") == 0)
        {
            PlayerPrefs.SetInt("s1", 1);
            PlayerPrefs.SetInt("s1level", 1);
            PlayerPrefs.SetInt("aktifsilah", 1);

            // Refreshes again because the grant changed ownership, level and the active sword
            // after the first refresh had already drawn the old state. Without this, s1 would
            // still show its buy object and its level-0 attack.
            KusanKontrol();
            GenelKontrol();
            SetManager();
            // Lets the menu redraw its own values now that the saved keys have changed.
            menu.textDegis();

            // Shown only on the run that grants s1. The early hide at the top of Start keeps it
            // closed on later runs.
            hediyekilicekran.SetActive(true);
        }
    }

    /// <summary>
    /// Level and attack labels for each sword, paired as lvl then atk. Only Textkontrol writes
    /// them, and it runs only at the end of SetManager.
    /// </summary>
    public Text s0lvl_t;
    public Text s0atk_t;
    public Text s1lvl_t;
    public Text s1atk_t;
    public Text s2lvl_t;
    public Text s2atk_t;
    public Text s3lvl_t;
    public Text s3atk_t;
    public Text s4lvl_t;
    public Text s4atk_t;
    public Text s5lvl_t;
    public Text s5atk_t;
    public Text s6lvl_t;
    public Text s6atk_t;
    public Text s7lvl_t;
    public Text s7atk_t;
    public Text s8lvl_t;
    public Text s8atk_t;
    public Text s9lvl_t;
    public Text s9atk_t;
    public Text s10lvl_t;
    public Text s10atk_t;
    public Text s11lvl_t;
    public Text s11atk_t;
    public Text s12lvl_t;
    public Text s12atk_t;
    public Text s13lvl_t;
    public Text s13atk_t;
    public Text s14lvl_t;
    public Text s14atk_t;
    public Text s15lvl_t;
    public Text s15atk_t;

    /// <summary>
    /// Six linked objects per sword: lock, buy and aktif (shown when owned); maxlvl, shown at level
    /// 10 or above; yukseltmeyapilir, shown below that; and kusan, the equip marker KusanKontrol
    /// switches. The refresh methods call SetActive on them without tests.
    /// </summary>
    public GameObject s0_lock;
    public GameObject s0_buy;
    public GameObject s0_aktif;
    public GameObject s0_maxlvl;
    public GameObject s0_kusan;
    public GameObject s0_yukseltmeyapilir;
    public GameObject s1_lock;
    public GameObject s1_buy;
    public GameObject s1_aktif;
    public GameObject s1_maxlvl;
    public GameObject s1_kusan;
    public GameObject s1_yukseltmeyapilir;
    public GameObject s2_lock;
    public GameObject s2_buy;
    public GameObject s2_aktif;
    public GameObject s2_maxlvl;
    public GameObject s2_kusan;
    public GameObject s2_yukseltmeyapilir;
    public GameObject s3_lock;
    public GameObject s3_buy;
    public GameObject s3_aktif;
    public GameObject s3_maxlvl;
    public GameObject s3_kusan;
    public GameObject s3_yukseltmeyapilir;
    public GameObject s4_lock;
    public GameObject s4_buy;
    public GameObject s4_aktif;
    public GameObject s4_maxlvl;
    public GameObject s4_kusan;
    public GameObject s4_yukseltmeyapilir;
    public GameObject s5_lock;
    public GameObject s5_buy;
    public GameObject s5_aktif;
    public GameObject s5_maxlvl;
    public GameObject s5_kusan;
    public GameObject s5_yukseltmeyapilir;
    public GameObject s6_lock;
    public GameObject s6_buy;
    public GameObject s6_aktif;
    public GameObject s6_maxlvl;
    public GameObject s6_kusan;
    public GameObject s6_yukseltmeyapilir;
    public GameObject s7_lock;
    public GameObject s7_buy;
    public GameObject s7_aktif;
    public GameObject s7_maxlvl;
    public GameObject s7_kusan;
    public GameObject s7_yukseltmeyapilir;
    public GameObject s8_lock;
    public GameObject s8_buy;
    public GameObject s8_aktif;
    public GameObject s8_maxlvl;
    public GameObject s8_kusan;
    public GameObject s8_yukseltmeyapilir;
    public GameObject s9_lock;
    public GameObject s9_buy;
    public GameObject s9_aktif;
    public GameObject s9_maxlvl;
    public GameObject s9_kusan;
    public GameObject s9_yukseltmeyapilir;
    public GameObject s10_lock;
    public GameObject s10_buy;
    public GameObject s10_aktif;
    public GameObject s10_maxlvl;
    public GameObject s10_kusan;
    public GameObject s10_yukseltmeyapilir;
    public GameObject s11_lock;
    public GameObject s11_buy;
    public GameObject s11_aktif;
    public GameObject s11_maxlvl;
    public GameObject s11_kusan;
    public GameObject s11_yukseltmeyapilir;
    public GameObject s12_lock;
    public GameObject s12_buy;
    public GameObject s12_aktif;
    public GameObject s12_maxlvl;
    public GameObject s12_kusan;
    public GameObject s12_yukseltmeyapilir;
    public GameObject s13_lock;
    public GameObject s13_buy;
    public GameObject s13_aktif;
    public GameObject s13_maxlvl;
    public GameObject s13_kusan;
    public GameObject s13_yukseltmeyapilir;
    public GameObject s14_lock;
    public GameObject s14_buy;
    public GameObject s14_aktif;
    public GameObject s14_maxlvl;
    public GameObject s14_kusan;
    public GameObject s14_yukseltmeyapilir;
    public GameObject s15_lock;
    public GameObject s15_buy;
    public GameObject s15_aktif;
    public GameObject s15_maxlvl;
    public GameObject s15_kusan;
    public GameObject s15_yukseltmeyapilir;



    /// <summary>
    /// Copies each sword's saved level and attack into its two labels. Concatenating with an empty
    /// string turns the int or float into text, and a missing key reads as 0. Example: s4level 3
    /// and s4atak 25 show "3" and "25".
    /// </summary>
    void Textkontrol()
    {
        s0lvl_t.text = "" + PlayerPrefs.GetInt("s0level");
        // The attack is a float, so a fractional value such as 2.5 keeps its decimals and a whole
        // value such as 25 prints without them. The separator follows the default formatting of
        // the running culture.
        s0atk_t.text = "" + PlayerPrefs.GetFloat("s0atak");
        s1lvl_t.text = "" + PlayerPrefs.GetInt("s1level");
        s1atk_t.text = "" + PlayerPrefs.GetFloat("s1atak");
        s2lvl_t.text = "" + PlayerPrefs.GetInt("s2level");
        s2atk_t.text = "" + PlayerPrefs.GetFloat("s2atak");
        s3lvl_t.text = "" + PlayerPrefs.GetInt("s3level");
        s3atk_t.text = "" + PlayerPrefs.GetFloat("s3atak");
        s4lvl_t.text = "" + PlayerPrefs.GetInt("s4level");
        s4atk_t.text = "" + PlayerPrefs.GetFloat("s4atak");
        s5lvl_t.text = "" + PlayerPrefs.GetInt("s5level");
        s5atk_t.text = "" + PlayerPrefs.GetFloat("s5atak");
        s6lvl_t.text = "" + PlayerPrefs.GetInt("s6level");
        s6atk_t.text = "" + PlayerPrefs.GetFloat("s6atak");
        s7lvl_t.text = "" + PlayerPrefs.GetInt("s7level");
        s7atk_t.text = "" + PlayerPrefs.GetFloat("s7atak");
        s8lvl_t.text = "" + PlayerPrefs.GetInt("s8level");
        s8atk_t.text = "" + PlayerPrefs.GetFloat("s8atak");
        s9lvl_t.text = "" + PlayerPrefs.GetInt("s9level");
        s9atk_t.text = "" + PlayerPrefs.GetFloat("s9atak");
        s10lvl_t.text = "" + PlayerPrefs.GetInt("s10level");
        s10atk_t.text = "" + PlayerPrefs.GetFloat("s10atak");
        s11lvl_t.text = "" + PlayerPrefs.GetInt("s11level");
        s11atk_t.text = "" + PlayerPrefs.GetFloat("s11atak");
        s12lvl_t.text = "" + PlayerPrefs.GetInt("s12level");
        s12atk_t.text = "" + PlayerPrefs.GetFloat("s12atak");
        s13lvl_t.text = "" + PlayerPrefs.GetInt("s13level");
        s13atk_t.text = "" + PlayerPrefs.GetFloat("s13atak");
        s14lvl_t.text = "" + PlayerPrefs.GetInt("s14level");
        s14atk_t.text = "" + PlayerPrefs.GetFloat("s14atak");
        // The last pair. The label count must match the sixteen sword keys, or a sword would be
        // left showing stale text.
        s15lvl_t.text = "" + PlayerPrefs.GetInt("s15level");
        s15atk_t.text = "" + PlayerPrefs.GetFloat("s15atak");
    }



    /// <summary>
    /// Sets each sword's visible state from its saved owned flag and level. For s1 to s15, an
    /// unowned sword shows lock when the previous sword's flag is 0 and buy otherwise. An owned
    /// sword shows aktif with maxlvl at level 10 or above, or aktif with yukseltmeyapilir below it.
    /// Any nonzero owned flag counts as owned here.
    /// </summary>
    void GenelKontrol()
    {
        //kontrol0
        if (PlayerPrefs.GetInt("s0level") >= 10)
        {
            s0_aktif.SetActive(true);
            s0_buy.SetActive(false);
            s0_lock.SetActive(false);
            s0_maxlvl.SetActive(true);
            s0_yukseltmeyapilir.SetActive(false);
        }
        else
        {
            s0_aktif.SetActive(true);
            s0_buy.SetActive(false);
            s0_lock.SetActive(false);
            s0_maxlvl.SetActive(false);
            s0_yukseltmeyapilir.SetActive(true);
        }
        //kontrol1
        if (PlayerPrefs.GetInt("s1") == 0)
        {
            // The chain looks one sword back. s1 becomes buyable as soon as s0 is owned, which
            // Start ensures by writing "s0" each launch.
            if (PlayerPrefs.GetInt("s0") == 0)
            {
                s1_aktif.SetActive(false);
                s1_buy.SetActive(false);
                s1_lock.SetActive(true);
                s1_maxlvl.SetActive(false);
            }
            else
            {
                s1_aktif.SetActive(false);
                s1_buy.SetActive(true);
                s1_lock.SetActive(false);
                s1_maxlvl.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("s1level") >= 10)
        {
            s1_aktif.SetActive(true);
            s1_buy.SetActive(false);
            s1_lock.SetActive(false);
            s1_maxlvl.SetActive(true);
            s1_yukseltmeyapilir.SetActive(false);
        }
        else
        {
            s1_aktif.SetActive(true);
            s1_buy.SetActive(false);
            s1_lock.SetActive(false);
            s1_maxlvl.SetActive(false);
            s1_yukseltmeyapilir.SetActive(true);
        }

        //kontrol2
        if (PlayerPrefs.GetInt("s2") == 0)
        {
            if (PlayerPrefs.GetInt("s1") == 0)
            {
                s2_aktif.SetActive(false);
                s2_buy.SetActive(false);
                s2_lock.SetActive(true);
                s2_maxlvl.SetActive(false);
            }
            else
            {
                s2_aktif.SetActive(false);
                s2_buy.SetActive(true);
                s2_lock.SetActive(false);
                s2_maxlvl.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("s2level") >= 10)
        {
            s2_aktif.SetActive(true);
            s2_buy.SetActive(false);
            s2_lock.SetActive(false);
            s2_maxlvl.SetActive(true);
            s2_yukseltmeyapilir.SetActive(false);
        }
        else
        {
            s2_aktif.SetActive(true);
            s2_buy.SetActive(false);
            s2_lock.SetActive(false);
            s2_maxlvl.SetActive(false);
            s2_yukseltmeyapilir.SetActive(true);
        }

        //kontrol3
        if (PlayerPrefs.GetInt("s3") == 0)
        {
            // Example: s2 owned and s3 not makes s3 show buy; with s2 unowned as well, s3 shows
            // lock.
            if (PlayerPrefs.GetInt("s2") == 0)
            {
                s3_aktif.SetActive(false);
                s3_buy.SetActive(false);
                s3_lock.SetActive(true);
                s3_maxlvl.SetActive(false);
            }
            else
            {
                s3_aktif.SetActive(false);
                s3_buy.SetActive(true);
                s3_lock.SetActive(false);
                s3_maxlvl.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("s3level") >= 10)
        {
            s3_aktif.SetActive(true);
            s3_buy.SetActive(false);
            s3_lock.SetActive(false);
            s3_maxlvl.SetActive(true);
            s3_yukseltmeyapilir.SetActive(false);
        }
        else
        {
            s3_aktif.SetActive(true);
            s3_buy.SetActive(false);
            s3_lock.SetActive(false);
            s3_maxlvl.SetActive(false);
            s3_yukseltmeyapilir.SetActive(true);
        }


        //kontrol4
        if (PlayerPrefs.GetInt("s4") == 0)
        {
            // Example: with s3 owned and s4 not, s4 shows buy. s5, whose predecessor s4 is
            // unowned, shows lock.
            if (PlayerPrefs.GetInt("s3") == 0)
            {
                s4_aktif.SetActive(false);
                s4_buy.SetActive(false);
                s4_lock.SetActive(true);
                s4_maxlvl.SetActive(false);
            }
            else
            {
                s4_aktif.SetActive(false);
                s4_buy.SetActive(true);
                s4_lock.SetActive(false);
                s4_maxlvl.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("s4level") >= 10)
        {
            s4_aktif.SetActive(true);
            s4_buy.SetActive(false);
            s4_lock.SetActive(false);
            s4_maxlvl.SetActive(true);
            s4_yukseltmeyapilir.SetActive(false);
        }
        else
        {
            s4_aktif.SetActive(true);
            s4_buy.SetActive(false);
            s4_lock.SetActive(false);
            s4_maxlvl.SetActive(false);
            s4_yukseltmeyapilir.SetActive(true);
        }





        //kontrol5
        if (PlayerPrefs.GetInt("s5") == 0)
        {
            if (PlayerPrefs.GetInt("s4") == 0)
            {
                s5_aktif.SetActive(false);
                s5_buy.SetActive(false);
                s5_lock.SetActive(true);
                s5_maxlvl.SetActive(false);
            }
            else
            {
                s5_aktif.SetActive(false);
                s5_buy.SetActive(true);
                s5_lock.SetActive(false);
                s5_maxlvl.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("s5level") >= 10)
        {
            s5_aktif.SetActive(true);
            s5_buy.SetActive(false);
            s5_lock.SetActive(false);
            s5_maxlvl.SetActive(true);
            s5_yukseltmeyapilir.SetActive(false);
        }
        else
        {
            s5_aktif.SetActive(true);
            s5_buy.SetActive(false);
            s5_lock.SetActive(false);
            s5_maxlvl.SetActive(false);
            s5_yukseltmeyapilir.SetActive(true);
        }


        //kontrol6
        if (PlayerPrefs.GetInt("s6") == 0)
        {
            // Buying s5 is what turns s6 from lock to buy on the next refresh, which every
            // Al_buton method runs right after setting the flag.
            if (PlayerPrefs.GetInt("s5") == 0)
            {
                s6_aktif.SetActive(false);
                s6_buy.SetActive(false);
                s6_lock.SetActive(true);
                s6_maxlvl.SetActive(false);
            }
            else
            {
                s6_aktif.SetActive(false);
                s6_buy.SetActive(true);
                s6_lock.SetActive(false);
                s6_maxlvl.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("s6level") >= 10)
        {
            s6_aktif.SetActive(true);
            s6_buy.SetActive(false);
            s6_lock.SetActive(false);
            s6_maxlvl.SetActive(true);
            s6_yukseltmeyapilir.SetActive(false);
        }
        else
        {
            s6_aktif.SetActive(true);
            s6_buy.SetActive(false);
            s6_lock.SetActive(false);
            s6_maxlvl.SetActive(false);
            s6_yukseltmeyapilir.SetActive(true);
        }



        //kontrol7
        if (PlayerPrefs.GetInt("s7") == 0)
        {
            if (PlayerPrefs.GetInt("s6") == 0)
            {
                s7_aktif.SetActive(false);
                s7_buy.SetActive(false);
                s7_lock.SetActive(true);
                s7_maxlvl.SetActive(false);
            }
            else
            {
                s7_aktif.SetActive(false);
                s7_buy.SetActive(true);
                s7_lock.SetActive(false);
                s7_maxlvl.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("s7level") >= 10)
        {
            s7_aktif.SetActive(true);
            s7_buy.SetActive(false);
            s7_lock.SetActive(false);
            s7_maxlvl.SetActive(true);
            s7_yukseltmeyapilir.SetActive(false);
        }
        else
        {
            s7_aktif.SetActive(true);
            s7_buy.SetActive(false);
            s7_lock.SetActive(false);
            s7_maxlvl.SetActive(false);
            s7_yukseltmeyapilir.SetActive(true);
        }




        //kontrol8
        if (PlayerPrefs.GetInt("s8") == 0)
        {
            if (PlayerPrefs.GetInt("s7") == 0)
            {
                s8_aktif.SetActive(false);
                s8_buy.SetActive(false);
                s8_lock.SetActive(true);
                s8_maxlvl.SetActive(false);
            }
            else
            {
                s8_aktif.SetActive(false);
                s8_buy.SetActive(true);
                s8_lock.SetActive(false);
                s8_maxlvl.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("s8level") >= 10)
        {
            s8_aktif.SetActive(true);
            s8_buy.SetActive(false);
            s8_lock.SetActive(false);
            s8_maxlvl.SetActive(true);
            s8_yukseltmeyapilir.SetActive(false);
        }
        else
        {
            s8_aktif.SetActive(true);
            s8_buy.SetActive(false);
            s8_lock.SetActive(false);
            s8_maxlvl.SetActive(false);
            s8_yukseltmeyapilir.SetActive(true);
        }




        //kontrol9
        if (PlayerPrefs.GetInt("s9") == 0)
        {
            // Owning s8 makes s9 buyable even if earlier swords in the chain were skipped, since
            // only the immediate predecessor is read.
            if (PlayerPrefs.GetInt("s8") == 0)
            {
                s9_aktif.SetActive(false);
                s9_buy.SetActive(false);
                s9_lock.SetActive(true);
                s9_maxlvl.SetActive(false);
            }
            else
            {
                s9_aktif.SetActive(false);
                s9_buy.SetActive(true);
                s9_lock.SetActive(false);
                s9_maxlvl.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("s9level") >= 10)
        {
            s9_aktif.SetActive(true);
            s9_buy.SetActive(false);
            s9_lock.SetActive(false);
            s9_maxlvl.SetActive(true);
            s9_yukseltmeyapilir.SetActive(false);
        }
        else
        {
            s9_aktif.SetActive(true);
            s9_buy.SetActive(false);
            s9_lock.SetActive(false);
            s9_maxlvl.SetActive(false);
            s9_yukseltmeyapilir.SetActive(true);
        }



        //kontrol10
        if (PlayerPrefs.GetInt("s10") == 0)
        {
            if (PlayerPrefs.GetInt("s9") == 0)
            {
                s10_aktif.SetActive(false);
                s10_buy.SetActive(false);
                s10_lock.SetActive(true);
                s10_maxlvl.SetActive(false);
            }
            else
            {
                s10_aktif.SetActive(false);
                s10_buy.SetActive(true);
                s10_lock.SetActive(false);
                s10_maxlvl.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("s10level") >= 10)
        {
            s10_aktif.SetActive(true);
            s10_buy.SetActive(false);
            s10_lock.SetActive(false);
            s10_maxlvl.SetActive(true);
            s10_yukseltmeyapilir.SetActive(false);
        }
        else
        {
            s10_aktif.SetActive(true);
            s10_buy.SetActive(false);
            s10_lock.SetActive(false);
            s10_maxlvl.SetActive(false);
            s10_yukseltmeyapilir.SetActive(true);
        }


        //kontrol11
        if (PlayerPrefs.GetInt("s11") == 0)
        {
            if (PlayerPrefs.GetInt("s10") == 0)
            {
                s11_aktif.SetActive(false);
                s11_buy.SetActive(false);
                s11_lock.SetActive(true);
                s11_maxlvl.SetActive(false);
            }
            else
            {
                s11_aktif.SetActive(false);
                s11_buy.SetActive(true);
                s11_lock.SetActive(false);
                s11_maxlvl.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("s11level") >= 10)
        {
            s11_aktif.SetActive(true);
            s11_buy.SetActive(false);
            s11_lock.SetActive(false);
            s11_maxlvl.SetActive(true);
            s11_yukseltmeyapilir.SetActive(false);
        }
        else
        {
            s11_aktif.SetActive(true);
            s11_buy.SetActive(false);
            s11_lock.SetActive(false);
            s11_maxlvl.SetActive(false);
            s11_yukseltmeyapilir.SetActive(true);
        }












        //kontrol12
        if (PlayerPrefs.GetInt("s12") == 0)
        {
            // Same rule: s12 shows buy only once s11's flag is nonzero.
            if (PlayerPrefs.GetInt("s11") == 0)
            {
                s12_aktif.SetActive(false);
                s12_buy.SetActive(false);
                s12_lock.SetActive(true);
                s12_maxlvl.SetActive(false);
            }
            else
            {
                s12_aktif.SetActive(false);
                s12_buy.SetActive(true);
                s12_lock.SetActive(false);
                s12_maxlvl.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("s12level") >= 10)
        {
            s12_aktif.SetActive(true);
            s12_buy.SetActive(false);
            s12_lock.SetActive(false);
            s12_maxlvl.SetActive(true);
            s12_yukseltmeyapilir.SetActive(false);
        }
        else
        {
            s12_aktif.SetActive(true);
            s12_buy.SetActive(false);
            s12_lock.SetActive(false);
            s12_maxlvl.SetActive(false);
            s12_yukseltmeyapilir.SetActive(true);
        }
        //kontrol13
        if (PlayerPrefs.GetInt("s13") == 0)
        {
            if (PlayerPrefs.GetInt("s12") == 0)
            {
                s13_aktif.SetActive(false);
                s13_buy.SetActive(false);
                s13_lock.SetActive(true);
                s13_maxlvl.SetActive(false);
            }
            else
            {
                s13_aktif.SetActive(false);
                s13_buy.SetActive(true);
                s13_lock.SetActive(false);
                s13_maxlvl.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("s13level") >= 10)
        {
            s13_aktif.SetActive(true);
            s13_buy.SetActive(false);
            s13_lock.SetActive(false);
            s13_maxlvl.SetActive(true);
            s13_yukseltmeyapilir.SetActive(false);
        }
        else
        {
            s13_aktif.SetActive(true);
            s13_buy.SetActive(false);
            s13_lock.SetActive(false);
            s13_maxlvl.SetActive(false);
            s13_yukseltmeyapilir.SetActive(true);
        }

        //kontrol14
        if (PlayerPrefs.GetInt("s14") == 0)
        {
            if (PlayerPrefs.GetInt("s13") == 0)
            {
                s14_aktif.SetActive(false);
                s14_buy.SetActive(false);
                s14_lock.SetActive(true);
                s14_maxlvl.SetActive(false);
            }
            else
            {
                s14_aktif.SetActive(false);
                s14_buy.SetActive(true);
                s14_lock.SetActive(false);
                s14_maxlvl.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("s14level") >= 10)
        {
            s14_aktif.SetActive(true);
            s14_buy.SetActive(false);
            s14_lock.SetActive(false);
            s14_maxlvl.SetActive(true);
            s14_yukseltmeyapilir.SetActive(false);
        }
        else
        {
            s14_aktif.SetActive(true);
            s14_buy.SetActive(false);
            s14_lock.SetActive(false);
            s14_maxlvl.SetActive(false);
            s14_yukseltmeyapilir.SetActive(true);
        }


        //kontrol15
        if (PlayerPrefs.GetInt("s15") == 0)
        {
            // The last sword. No object for a seventeenth sword depends on s15, so owning s15
            // changes only its own state.
            if (PlayerPrefs.GetInt("s14") == 0)
            {
                s15_aktif.SetActive(false);
                s15_buy.SetActive(false);
                s15_lock.SetActive(true);
                s15_maxlvl.SetActive(false);
            }
            else
            {
                s15_aktif.SetActive(false);
                s15_buy.SetActive(true);
                s15_lock.SetActive(false);
                s15_maxlvl.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("s15level") >= 10)
        {
            s15_aktif.SetActive(true);
            s15_buy.SetActive(false);
            s15_lock.SetActive(false);
            s15_maxlvl.SetActive(true);
            s15_yukseltmeyapilir.SetActive(false);
        }
        else
        {
            s15_aktif.SetActive(true);
            s15_buy.SetActive(false);
            s15_lock.SetActive(false);
            s15_maxlvl.SetActive(false);
            s15_yukseltmeyapilir.SetActive(true);
        }
    }



    /// <summary>
    /// Equip handler for index 0; each of the sixteen Buton_SilahSec methods follows the same
    /// steps. It plays the click, stores the index in "aktifsilah" and redraws only the equip
    /// markers. Levels and attacks are unaffected, so GenelKontrol and SetManager are not rerun.
    /// </summary>
    public void Buton_SilahSec_0()
    {
        ses.PlayOneShot(buton);
        // The stored index is what KusanKontrol compares against. The Al_buton methods overwrite
        // it when they auto-equip a newly bought sword.
        PlayerPrefs.SetInt("aktifsilah", 0);
        // Redraws at once: after this call, the chosen sword's marker is hidden and the previously
        // equipped owned sword's marker is shown again.
        KusanKontrol();
    }
    /// <summary>
    /// Index 1. This method makes no ownership test; it stores the number whatever the sword's
    /// flag.
    /// </summary>
    public void Buton_SilahSec_1()
    {
        ses.PlayOneShot(buton);
        PlayerPrefs.SetInt("aktifsilah", 1);
        KusanKontrol();
    }
    public void Buton_SilahSec_2()
    {
        ses.PlayOneShot(buton);
        PlayerPrefs.SetInt("aktifsilah", 2);
        KusanKontrol();
    }
    public void Buton_SilahSec_3()
    {
        ses.PlayOneShot(buton);
        PlayerPrefs.SetInt("aktifsilah", 3);
        KusanKontrol();
    }
    public void Buton_SilahSec_4()
    {
        ses.PlayOneShot(buton);
        PlayerPrefs.SetInt("aktifsilah", 4);
        KusanKontrol();
    }
    public void Buton_SilahSec_5()
    {
        ses.PlayOneShot(buton);
        PlayerPrefs.SetInt("aktifsilah", 5);
        KusanKontrol();
    }
    public void Buton_SilahSec_6()
    {
        ses.PlayOneShot(buton);
        PlayerPrefs.SetInt("aktifsilah", 6);
        KusanKontrol();
    }
    public void Buton_SilahSec_7()
    {
        ses.PlayOneShot(buton);
        PlayerPrefs.SetInt("aktifsilah", 7);
        KusanKontrol();
    }
    public void Buton_SilahSec_8()
    {
        ses.PlayOneShot(buton);
        PlayerPrefs.SetInt("aktifsilah", 8);
        KusanKontrol();
    }
    /// <summary>
    /// Index 9, stored and redrawn the same way.
    /// </summary>
    public void Buton_SilahSec_9()
    {
        ses.PlayOneShot(buton);
        PlayerPrefs.SetInt("aktifsilah", 9);
        KusanKontrol();
    }
    public void Buton_SilahSec_10()
    {
        ses.PlayOneShot(buton);
        PlayerPrefs.SetInt("aktifsilah", 10);
        KusanKontrol();
    }
    public void Buton_SilahSec_11()
    {
        ses.PlayOneShot(buton);
        PlayerPrefs.SetInt("aktifsilah", 11);
        KusanKontrol();
    }
    public void Buton_SilahSec_12()
    {
        ses.PlayOneShot(buton);
        PlayerPrefs.SetInt("aktifsilah", 12);
        KusanKontrol();
    }
    public void Buton_SilahSec_13()
    {
        ses.PlayOneShot(buton);
        PlayerPrefs.SetInt("aktifsilah", 13);
        KusanKontrol();
    }
    public void Buton_SilahSec_14()
    {
        ses.PlayOneShot(buton);
        PlayerPrefs.SetInt("aktifsilah", 14);
        KusanKontrol();
    }
    /// <summary>
    /// Index 15, the highest value KusanKontrol recognises. An index outside 0 to 15 would leave
    /// every owned sword's marker showing.
    /// </summary>
    public void Buton_SilahSec_15()
    {
        ses.PlayOneShot(buton);
        PlayerPrefs.SetInt("aktifsilah", 15);
        KusanKontrol();
    }






    /// <summary>
    /// Draws the equip markers in two passes whose order matters. First, every sword with owned
    /// flag exactly 1 has its kusan shown and every other sword has it hidden. Then the sword
    /// matching "aktifsilah" is hidden again, so the equipped sword shows no marker. Example: s0,
    /// s1 and s2 owned with aktifsilah 1 leave markers on s0 and s2 only.
    /// </summary>
    void KusanKontrol()
    {
        // Compares with == 1, unlike GenelKontrol's test against 0, so any other stored flag value
        // counts as unowned for the marker.
        if (PlayerPrefs.GetInt("s0") == 1)
        {
            s0_kusan.SetActive(true);
        }
        else
        {
            s0_kusan.SetActive(false);
        }
        if (PlayerPrefs.GetInt("s1") == 1)
        {
            s1_kusan.SetActive(true);
        }
        else
        {
            s1_kusan.SetActive(false);
        }
        if (PlayerPrefs.GetInt("s2") == 1)
        {
            s2_kusan.SetActive(true);
        }
        else
        {
            s2_kusan.SetActive(false);
        }
        if (PlayerPrefs.GetInt("s3") == 1)
        {
            s3_kusan.SetActive(true);
        }
        else
        {
            s3_kusan.SetActive(false);
        }
        if (PlayerPrefs.GetInt("s4") == 1)
        {
            s4_kusan.SetActive(true);
        }
        else
        {
            s4_kusan.SetActive(false);
        }
        if (PlayerPrefs.GetInt("s5") == 1)
        {
            s5_kusan.SetActive(true);
        }
        else
        {
            s5_kusan.SetActive(false);
        }
        if (PlayerPrefs.GetInt("s6") == 1)
        {
            s6_kusan.SetActive(true);
        }
        else
        {
            s6_kusan.SetActive(false);
        }
        if (PlayerPrefs.GetInt("s7") == 1)
        {
            s7_kusan.SetActive(true);
        }
        else
        {
            s7_kusan.SetActive(false);
        }
        if (PlayerPrefs.GetInt("s8") == 1)
        {
            s8_kusan.SetActive(true);
        }
        else
        {
            s8_kusan.SetActive(false);
        }
        if (PlayerPrefs.GetInt("s9") == 1)
        {
            s9_kusan.SetActive(true);
        }
        else
        {
            s9_kusan.SetActive(false);
        }
        if (PlayerPrefs.GetInt("s10") == 1)
        {
            s10_kusan.SetActive(true);
        }
        else
        {
            s10_kusan.SetActive(false);
        }
        if (PlayerPrefs.GetInt("s11") == 1)
        {
            s11_kusan.SetActive(true);
        }
        else
        {
            s11_kusan.SetActive(false);
        }
        if (PlayerPrefs.GetInt("s12") == 1)
        {
            s12_kusan.SetActive(true);
        }
        else
        {
            s12_kusan.SetActive(false);
        }
        if (PlayerPrefs.GetInt("s13") == 1)
        {
            s13_kusan.SetActive(true);
        }
        else
        {
            s13_kusan.SetActive(false);
        }
        if (PlayerPrefs.GetInt("s14") == 1)
        {
            s14_kusan.SetActive(true);
        }
        else
        {
            s14_kusan.SetActive(false);
        }
        if (PlayerPrefs.GetInt("s15") == 1)
        {
            s15_kusan.SetActive(true);
        }
        else
        {
            s15_kusan.SetActive(false);
        }


        // This second pass must follow the first; swapping them would let the first pass show the
        // marker on the equipped sword again. aktifsilah is read afresh for each of the sixteen
        // tests, and at most one can match.
        if (PlayerPrefs.GetInt("aktifsilah") == 0) { s0_kusan.SetActive(false); }
        if (PlayerPrefs.GetInt("aktifsilah") == 1) { s1_kusan.SetActive(false); }
        if (PlayerPrefs.GetInt("aktifsilah") == 2) { s2_kusan.SetActive(false); }
        if (PlayerPrefs.GetInt("aktifsilah") == 3) { s3_kusan.SetActive(false); }
        if (PlayerPrefs.GetInt("aktifsilah") == 4) { s4_kusan.SetActive(false); }
        if (PlayerPrefs.GetInt("aktifsilah") == 5) { s5_kusan.SetActive(false); }
        if (PlayerPrefs.GetInt("aktifsilah") == 6) { s6_kusan.SetActive(false); }
        if (PlayerPrefs.GetInt("aktifsilah") == 7) { s7_kusan.SetActive(false); }
        if (PlayerPrefs.GetInt("aktifsilah") == 8) { s8_kusan.SetActive(false); }
        if (PlayerPrefs.GetInt("aktifsilah") == 9) { s9_kusan.SetActive(false); }
        if (PlayerPrefs.GetInt("aktifsilah") == 10) { s10_kusan.SetActive(false); }
        if (PlayerPrefs.GetInt("aktifsilah") == 11) { s11_kusan.SetActive(false); }
        if (PlayerPrefs.GetInt("aktifsilah") == 12) { s12_kusan.SetActive(false); }
        if (PlayerPrefs.GetInt("aktifsilah") == 13) { s13_kusan.SetActive(false); }
        if (PlayerPrefs.GetInt("aktifsilah") == 14) { s14_kusan.SetActive(false); }
        if (PlayerPrefs.GetInt("aktifsilah") == 15) { s15_kusan.SetActive(false); }
    }

    /// <summary>
    /// Buys s1 for 20 crystals. The test is &gt;=, so exactly 20 succeeds and leaves 0. On success
    /// it marks s1 owned at level 1, equips it, runs the full refresh and notifies the menu. On
    /// failure it plays the click and opens the not-enough panel. Example: kristal 25 leaves 5,
    /// with s1 equipped.
    /// </summary>
    public void Al_buton_s1()
    {
        if (PlayerPrefs.GetInt("kristal") >= 20)
        {
            ses.PlayOneShot(satinalmases);
            // Reads the balance again rather than reusing the tested value; nothing between the
            // test and here changes it.
            int a = PlayerPrefs.GetInt("kristal") - 20;
            PlayerPrefs.SetInt("kristal", a);
            // The owned flag and level 1 are set together. SetManager needs the level to compute
            // s1atak: base 2 plus level 1 gives 3 × atak/100.
            PlayerPrefs.SetInt("s1", 1);
            PlayerPrefs.SetInt("s1level", 1);
            // Auto-equips the new sword, replacing whatever was active.
            PlayerPrefs.SetInt("aktifsilah", 1);

            // The refresh must follow the key writes. KusanKontrol moves the equip marker,
            // GenelKontrol turns buy into aktif and makes s2 buyable, and SetManager updates
            // s1atak and its labels.
            KusanKontrol();
            GenelKontrol();
            SetManager();
            // Lets the menu's crystal display catch up with the deduction.
            menu.textDegis();
        }
        else
        {
            ses.PlayOneShot(buton);
            // The panel stays open until parayoksaCikacaklarKapat or a later successful
            // crystal-assisted upgrade closes it.
            yetersizkaynak.SetActive(true);
        }
    }
    /// <summary>
    /// s2 costs 40 crystals. The price rises by 20 per sword, so sword N costs 20 × N, up to 300
    /// for s15. Example: kristal 45 leaves 5; kristal 39 opens the not-enough panel.
    /// </summary>
    public void Al_buton_s2()
    {
        if (PlayerPrefs.GetInt("kristal") >= 40)
        {
            ses.PlayOneShot(satinalmases);
            int a = PlayerPrefs.GetInt("kristal") - 40;
            PlayerPrefs.SetInt("kristal", a);
            PlayerPrefs.SetInt("s2", 1);
            PlayerPrefs.SetInt("s2level", 1);
            PlayerPrefs.SetInt("aktifsilah", 2);

            KusanKontrol();
            GenelKontrol();
            SetManager();
            menu.textDegis();
        }
        else
        {
            ses.PlayOneShot(buton);
            yetersizkaynak.SetActive(true);
        }
    }
    /// <summary>
    /// s3 costs 60 crystals. This method does not read s2's flag itself; the s2-before-s3 order
    /// exists only in which of lock and buy GenelKontrol shows.
    /// </summary>
    public void Al_buton_s3()
    {
        if (PlayerPrefs.GetInt("kristal") >= 60)
        {
            ses.PlayOneShot(satinalmases);
            int a = PlayerPrefs.GetInt("kristal") - 60;
            PlayerPrefs.SetInt("kristal", a);
            PlayerPrefs.SetInt("s3", 1);
            PlayerPrefs.SetInt("s3level", 1);
            PlayerPrefs.SetInt("aktifsilah", 3);

            KusanKontrol();
            GenelKontrol();
            SetManager();
            menu.textDegis();
        }
        else
        {
            ses.PlayOneShot(buton);
            yetersizkaynak.SetActive(true);
        }
    }
    /// <summary>
    /// s4 costs 80 crystals. An exact balance succeeds: kristal 80 becomes 0, and s4 is owned at
    /// level 1 and equipped.
    /// </summary>
    public void Al_buton_s4()
    {
        if (PlayerPrefs.GetInt("kristal") >= 80)
        {
            ses.PlayOneShot(satinalmases);
            int a = PlayerPrefs.GetInt("kristal") - 80;
            PlayerPrefs.SetInt("kristal", a);
            PlayerPrefs.SetInt("s4", 1);
            PlayerPrefs.SetInt("s4level", 1);
            PlayerPrefs.SetInt("aktifsilah", 4);

            KusanKontrol();
            GenelKontrol();
            SetManager();
            menu.textDegis();
        }
        else
        {
            ses.PlayOneShot(buton);
            yetersizkaynak.SetActive(true);
        }
    }
    /// <summary>
    /// s5 costs 100 crystals. At level 1, SetManager gives it atak/100 × 10.
    /// </summary>
    public void Al_buton_s5()
    {
        if (PlayerPrefs.GetInt("kristal") >= 100)
        {
            ses.PlayOneShot(satinalmases);
            int a = PlayerPrefs.GetInt("kristal") - 100;
            PlayerPrefs.SetInt("kristal", a);
            PlayerPrefs.SetInt("s5", 1);
            PlayerPrefs.SetInt("s5level", 1);
            PlayerPrefs.SetInt("aktifsilah", 5);

            KusanKontrol();
            GenelKontrol();
            SetManager();
            menu.textDegis();
        }
        else
        {
            ses.PlayOneShot(buton);
            yetersizkaynak.SetActive(true);
        }
    }
    /// <summary>
    /// s6 costs 120 crystals; level 1 gives atak/100 × 11.
    /// </summary>
    public void Al_buton_s6()
    {
        if (PlayerPrefs.GetInt("kristal") >= 120)
        {
            ses.PlayOneShot(satinalmases);
            int a = PlayerPrefs.GetInt("kristal") - 120;
            PlayerPrefs.SetInt("kristal", a);
            PlayerPrefs.SetInt("s6", 1);
            PlayerPrefs.SetInt("s6level", 1);
            PlayerPrefs.SetInt("aktifsilah", 6);

            KusanKontrol();
            GenelKontrol();
            SetManager();
            menu.textDegis();
        }
        else
        {
            ses.PlayOneShot(buton);
            yetersizkaynak.SetActive(true);
        }
    }
    /// <summary>
    /// s7 costs 140 crystals; level 1 gives atak/100 × 14.
    /// </summary>
    public void Al_buton_s7()
    {
        if (PlayerPrefs.GetInt("kristal") >= 140)
        {
            ses.PlayOneShot(satinalmases);
            int a = PlayerPrefs.GetInt("kristal") - 140;
            PlayerPrefs.SetInt("kristal", a);
            PlayerPrefs.SetInt("s7", 1);
            PlayerPrefs.SetInt("s7level", 1);
            PlayerPrefs.SetInt("aktifsilah", 7);

            KusanKontrol();
            GenelKontrol();
            SetManager();
            menu.textDegis();
        }
        else
        {
            ses.PlayOneShot(buton);
            yetersizkaynak.SetActive(true);
        }
    }
    /// <summary>
    /// s8 costs 160 crystals; level 1 gives atak/100 × 16.
    /// </summary>
    public void Al_buton_s8()
    {
        if (PlayerPrefs.GetInt("kristal") >= 160)
        {
            ses.PlayOneShot(satinalmases);
            int a = PlayerPrefs.GetInt("kristal") - 160;
            PlayerPrefs.SetInt("kristal", a);
            PlayerPrefs.SetInt("s8", 1);
            PlayerPrefs.SetInt("s8level", 1);
            PlayerPrefs.SetInt("aktifsilah", 8);

            KusanKontrol();
            GenelKontrol();
            SetManager();
            menu.textDegis();
        }
        else
        {
            ses.PlayOneShot(buton);
            yetersizkaynak.SetActive(true);
        }
    }
    /// <summary>
    /// s9 costs 180 crystals; level 1 gives atak/100 × 21.
    /// </summary>
    public void Al_buton_s9()
    {
        if (PlayerPrefs.GetInt("kristal") >= 180)
        {
            ses.PlayOneShot(satinalmases);
            int a = PlayerPrefs.GetInt("kristal") - 180;
            PlayerPrefs.SetInt("kristal", a);
            PlayerPrefs.SetInt("s9", 1);
            PlayerPrefs.SetInt("s9level", 1);
            PlayerPrefs.SetInt("aktifsilah", 9);

            KusanKontrol();
            GenelKontrol();
            SetManager();
            menu.textDegis();
        }
        else
        {
            ses.PlayOneShot(buton);
            yetersizkaynak.SetActive(true);
        }
    }
    /// <summary>
    /// s10 costs 200 crystals; level 1 gives atak/100 × 26.
    /// </summary>
    public void Al_buton_s10()
    {
        if (PlayerPrefs.GetInt("kristal") >= 200)
        {
            ses.PlayOneShot(satinalmases);
            int a = PlayerPrefs.GetInt("kristal") - 200;
            PlayerPrefs.SetInt("kristal", a);
            PlayerPrefs.SetInt("s10", 1);
            PlayerPrefs.SetInt("s10level", 1);
            PlayerPrefs.SetInt("aktifsilah", 10);

            KusanKontrol();
            GenelKontrol();
            SetManager();
            menu.textDegis();
        }
        else
        {
            ses.PlayOneShot(buton);
            yetersizkaynak.SetActive(true);
        }
    }
    /// <summary>
    /// s11 costs 220 crystals; level 1 gives atak/100 × 31.
    /// </summary>
    public void Al_buton_s11()
    {
        if (PlayerPrefs.GetInt("kristal") >= 220)
        {
            ses.PlayOneShot(satinalmases);
            int a = PlayerPrefs.GetInt("kristal") - 220;
            PlayerPrefs.SetInt("kristal", a);
            PlayerPrefs.SetInt("s11", 1);
            PlayerPrefs.SetInt("s11level", 1);
            PlayerPrefs.SetInt("aktifsilah", 11);

            KusanKontrol();
            GenelKontrol();
            SetManager();
            menu.textDegis();
        }
        else
        {
            ses.PlayOneShot(buton);
            yetersizkaynak.SetActive(true);
        }
    }
    /// <summary>
    /// s12 costs 240 crystals; level 1 gives atak/100 × 51, a larger step than earlier swords.
    /// </summary>
    public void Al_buton_s12()
    {
        if (PlayerPrefs.GetInt("kristal") >= 240)
        {
            ses.PlayOneShot(satinalmases);
            int a = PlayerPrefs.GetInt("kristal") - 240;
            PlayerPrefs.SetInt("kristal", a);
            PlayerPrefs.SetInt("s12", 1);
            PlayerPrefs.SetInt("s12level", 1);
            PlayerPrefs.SetInt("aktifsilah", 12);

            KusanKontrol();
            GenelKontrol();
            SetManager();
            menu.textDegis();
        }
        else
        {
            ses.PlayOneShot(buton);
            yetersizkaynak.SetActive(true);
        }
    }

    /// <summary>
    /// s13 costs 260 crystals; level 1 gives atak/100 × 56.
    /// </summary>
    public void Al_buton_s13()
    {
        if (PlayerPrefs.GetInt("kristal") >= 260)
        {
            ses.PlayOneShot(satinalmases);
            int a = PlayerPrefs.GetInt("kristal") - 260;
            PlayerPrefs.SetInt("kristal", a);
            PlayerPrefs.SetInt("s13", 1);
            PlayerPrefs.SetInt("s13level", 1);
            PlayerPrefs.SetInt("aktifsilah", 13);

            KusanKontrol();
            GenelKontrol();
            SetManager();
            menu.textDegis();
        }
        else
        {
            ses.PlayOneShot(buton);
            yetersizkaynak.SetActive(true);
        }
    }
    /// <summary>
    /// s14 costs 280 crystals; level 1 gives atak/100 × 61.
    /// </summary>
    public void Al_buton_s14()
    {
        if (PlayerPrefs.GetInt("kristal") >= 280)
        {
            ses.PlayOneShot(satinalmases);
            int a = PlayerPrefs.GetInt("kristal") - 280;
            PlayerPrefs.SetInt("kristal", a);
            PlayerPrefs.SetInt("s14", 1);
            PlayerPrefs.SetInt("s14level", 1);
            PlayerPrefs.SetInt("aktifsilah", 14);

            KusanKontrol();
            GenelKontrol();
            SetManager();
            menu.textDegis();
        }
        else
        {
            ses.PlayOneShot(buton);
            yetersizkaynak.SetActive(true);
        }
    }
    /// <summary>
    /// s15 costs 300 crystals, the most of any sword; level 1 gives atak/100 × 66. Example: kristal
    /// 310 leaves 10; kristal 299 opens the not-enough panel.
    /// </summary>
    public void Al_buton_s15()
    {
        if (PlayerPrefs.GetInt("kristal") >= 300)
        {
            ses.PlayOneShot(satinalmases);
            int a = PlayerPrefs.GetInt("kristal") - 300;
            PlayerPrefs.SetInt("kristal", a);
            PlayerPrefs.SetInt("s15", 1);
            PlayerPrefs.SetInt("s15level", 1);
            PlayerPrefs.SetInt("aktifsilah", 15);

            KusanKontrol();
            GenelKontrol();
            SetManager();
            menu.textDegis();
        }
        else
        {
            ses.PlayOneShot(buton);
            yetersizkaynak.SetActive(true);
        }
    }





    /// <summary>
    /// Coin price of the upgrade being attempted. Each YUKSELT_sN writes it before use and passes
    /// it to KristalileDevam, so it only holds the right value during and right after that call.
    /// </summary>
    int urun_fiyati;

    /// <summary>
    /// Upgrades s0 one level for 1000 coins while its level is below 10. With enough coins it
    /// deducts them, raises the level and refreshes. Otherwise it checks whether crystals, valued
    /// at 1000 coins each, cover the shortfall, and opens either the crystal confirm panel via
    /// KristalileDevam or the not-enough panel. At level 10 or more it does nothing beyond setting
    /// urun_fiyati and neAliyor, not even a sound.
    /// </summary>
    public void YUKSELT_s0()
    {
        urun_fiyati = 1000;
        // Set before the level test, so pressing upgrade on a maxed sword still changes which
        // sword the crystal confirm would act on.
        neAliyor = "s0";
        if (PlayerPrefs.GetInt("s0level") < 10)
        {
            // >= means an exact balance succeeds: para 1000 becomes 0 and s0level rises by one.
            if (PlayerPrefs.GetInt("para") >= urun_fiyati)
            {
                ses.PlayOneShot(satinalmases);
                int a = PlayerPrefs.GetInt("para") - urun_fiyati;
                PlayerPrefs.SetInt("para", a);
                // The level goes up by exactly one, and the cap test above keeps this coin path
                // from passing 10. SetManager then maps the new level to a multiplier: s0level 4
                // gives atak/100 × 5.
                int b = PlayerPrefs.GetInt("s0level") + 1;
                PlayerPrefs.SetInt("s0level", b);

                // Same refresh order as a purchase. GenelKontrol switches to maxlvl once this
                // raise reaches 10, and SetManager rewrites the attack label.
                KusanKontrol();
                GenelKontrol();
                SetManager();
                menu.textDegis();
            }
            else
            {
                // Shortfall in coins, positive in this branch because para is below the price.
                // Example: price 1000 and para 400 give fark 600.
                float fark = urun_fiyati - PlayerPrefs.GetInt("para");
                // Crystals are valued at 1000 coins each. The product is computed as an int before
                // conversion to float. Example: 1 crystal gives 1000.
                float kristal_olsa = PlayerPrefs.GetInt("kristal") * 1000;

                // The test is strictly greater. With fark 600 and 1 crystal, 1000 > 600 opens the
                // confirm panel; with 0 crystals it does not. A shortfall of exactly 1000 with one
                // crystal is refused.
                if (kristal_olsa > fark)
                {

                    // Only opens the confirm panel. No coins, crystals or levels change until
                    // Kristal_ile_Satin_Al_Buton runs.
                    KristalileDevam(urun_fiyati);
                }
                else
                {
                    ses.PlayOneShot(buton);
                    // Shown when even the crystal valuation falls short; the level and balances
                    // stay unchanged.
                    yetersizkaynak.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// s1 upgrade, 1500 coins per level, with the same flow as YUKSELT_s0. Example: para 700 gives
    /// fark 800; one crystal (1000) covers it, so the confirm panel opens with a charge of 2
    /// crystals.
    /// </summary>
    public void YUKSELT_s1()
    {
        urun_fiyati = 1500;
        neAliyor = "s1";
        if (PlayerPrefs.GetInt("s1level") < 10)
        {
            if (PlayerPrefs.GetInt("para") >= urun_fiyati)
            {
                ses.PlayOneShot(satinalmases);
                int a = PlayerPrefs.GetInt("para") - urun_fiyati;
                PlayerPrefs.SetInt("para", a);
                int b = PlayerPrefs.GetInt("s1level") + 1;
                PlayerPrefs.SetInt("s1level", b);

                KusanKontrol();
                GenelKontrol();
                SetManager();
                menu.textDegis();
            }
            else
            {
                // Example: para 1500 would already have taken the coin branch above, so fark here
                // ranges from 1 to 1500.
                float fark = urun_fiyati - PlayerPrefs.GetInt("para");
                float kristal_olsa = PlayerPrefs.GetInt("kristal") * 1000;

                if (kristal_olsa > fark)
                {

                    KristalileDevam(urun_fiyati);
                }
                else
                {
                    ses.PlayOneShot(buton);
                    yetersizkaynak.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// s2 upgrade, 2500 coins. Example: para 1800 gives fark 700, so a balance of one crystal or
    /// more opens the confirm, which then charges 3 crystals and zeroes the coins.
    /// </summary>
    public void YUKSELT_s2()
    {
        urun_fiyati = 2500;
        neAliyor = "s2";
        if (PlayerPrefs.GetInt("s2level") < 10)
        {
            if (PlayerPrefs.GetInt("para") >= urun_fiyati)
            {
                ses.PlayOneShot(satinalmases);
                int a = PlayerPrefs.GetInt("para") - urun_fiyati;
                PlayerPrefs.SetInt("para", a);
                int b = PlayerPrefs.GetInt("s2level") + 1;
                PlayerPrefs.SetInt("s2level", b);

                KusanKontrol();
                GenelKontrol();
                SetManager();
                menu.textDegis();
            }
            else
            {
                float fark = urun_fiyati - PlayerPrefs.GetInt("para");
                float kristal_olsa = PlayerPrefs.GetInt("kristal") * 1000;

                if (kristal_olsa > fark)
                {

                    KristalileDevam(urun_fiyati);
                }
                else
                {
                    ses.PlayOneShot(buton);
                    yetersizkaynak.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// s3 upgrade, 3500 coins. Example: para 1000 gives fark 2500. Two crystals give 2000, which is
    /// not enough, so the not-enough panel opens; five crystals give 5000 and open the confirm at a
    /// charge of 4.
    /// </summary>
    public void YUKSELT_s3()
    {
        urun_fiyati = 3500;
        neAliyor = "s3";
        if (PlayerPrefs.GetInt("s3level") < 10)
        {
            if (PlayerPrefs.GetInt("para") >= urun_fiyati)
            {
                ses.PlayOneShot(satinalmases);
                int a = PlayerPrefs.GetInt("para") - urun_fiyati;
                PlayerPrefs.SetInt("para", a);
                int b = PlayerPrefs.GetInt("s3level") + 1;
                PlayerPrefs.SetInt("s3level", b);

                KusanKontrol();
                GenelKontrol();
                SetManager();
                menu.textDegis();
            }
            else
            {
                float fark = urun_fiyati - PlayerPrefs.GetInt("para");
                float kristal_olsa = PlayerPrefs.GetInt("kristal") * 1000;

                if (kristal_olsa > fark)
                {

                    KristalileDevam(urun_fiyati);
                }
                else
                {
                    ses.PlayOneShot(buton);
                    yetersizkaynak.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// s4 upgrade, 5000 coins; the confirm for s4 charges 5 crystals.
    /// </summary>
    public void YUKSELT_s4()
    {
        urun_fiyati = 5000;
        neAliyor = "s4";
        if (PlayerPrefs.GetInt("s4level") < 10)
        {
            if (PlayerPrefs.GetInt("para") >= urun_fiyati)
            {
                ses.PlayOneShot(satinalmases);
                int a = PlayerPrefs.GetInt("para") - urun_fiyati;
                PlayerPrefs.SetInt("para", a);
                int b = PlayerPrefs.GetInt("s4level") + 1;
                PlayerPrefs.SetInt("s4level", b);

                KusanKontrol();
                GenelKontrol();
                SetManager();
                menu.textDegis();
            }
            else
            {
                float fark = urun_fiyati - PlayerPrefs.GetInt("para");
                float kristal_olsa = PlayerPrefs.GetInt("kristal") * 1000;

                if (kristal_olsa > fark)
                {

                    KristalileDevam(urun_fiyati);
                }
                else
                {
                    ses.PlayOneShot(buton);
                    yetersizkaynak.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// s5 upgrade, 6000 coins; the crystal charge is 6.
    /// </summary>
    public void YUKSELT_s5()
    {
        urun_fiyati = 6000;
        neAliyor = "s5";
        if (PlayerPrefs.GetInt("s5level") < 10)
        {
            if (PlayerPrefs.GetInt("para") >= urun_fiyati)
            {
                ses.PlayOneShot(satinalmases);
                int a = PlayerPrefs.GetInt("para") - urun_fiyati;
                PlayerPrefs.SetInt("para", a);
                int b = PlayerPrefs.GetInt("s5level") + 1;
                PlayerPrefs.SetInt("s5level", b);

                KusanKontrol();
                GenelKontrol();
                SetManager();
                menu.textDegis();
            }
            else
            {
                float fark = urun_fiyati - PlayerPrefs.GetInt("para");
                float kristal_olsa = PlayerPrefs.GetInt("kristal") * 1000;

                if (kristal_olsa > fark)
                {

                    KristalileDevam(urun_fiyati);
                }
                else
                {
                    ses.PlayOneShot(buton);
                    yetersizkaynak.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// s6 upgrade, 7000 coins; the crystal charge is 7.
    /// </summary>
    public void YUKSELT_s6()
    {
        urun_fiyati = 7000;
        neAliyor = "s6";
        if (PlayerPrefs.GetInt("s6level") < 10)
        {
            if (PlayerPrefs.GetInt("para") >= urun_fiyati)
            {
                ses.PlayOneShot(satinalmases);
                int a = PlayerPrefs.GetInt("para") - urun_fiyati;
                PlayerPrefs.SetInt("para", a);
                int b = PlayerPrefs.GetInt("s6level") + 1;
                PlayerPrefs.SetInt("s6level", b);

                KusanKontrol();
                GenelKontrol();
                SetManager();
                menu.textDegis();
            }
            else
            {
                float fark = urun_fiyati - PlayerPrefs.GetInt("para");
                float kristal_olsa = PlayerPrefs.GetInt("kristal") * 1000;

                if (kristal_olsa > fark)
                {

                    KristalileDevam(urun_fiyati);
                }
                else
                {
                    ses.PlayOneShot(buton);
                    yetersizkaynak.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// s7 upgrade, 8000 coins; the crystal charge is 8.
    /// </summary>
    public void YUKSELT_s7()
    {
        urun_fiyati = 8000;
        neAliyor = "s7";
        if (PlayerPrefs.GetInt("s7level") < 10)
        {
            if (PlayerPrefs.GetInt("para") >= urun_fiyati)
            {
                ses.PlayOneShot(satinalmases);
                int a = PlayerPrefs.GetInt("para") - urun_fiyati;
                PlayerPrefs.SetInt("para", a);
                int b = PlayerPrefs.GetInt("s7level") + 1;
                PlayerPrefs.SetInt("s7level", b);

                KusanKontrol();
                GenelKontrol();
                SetManager();
                menu.textDegis();
            }
            else
            {
                float fark = urun_fiyati - PlayerPrefs.GetInt("para");
                float kristal_olsa = PlayerPrefs.GetInt("kristal") * 1000;

                if (kristal_olsa > fark)
                {

                    KristalileDevam(urun_fiyati);
                }
                else
                {
                    ses.PlayOneShot(buton);
                    yetersizkaynak.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// s8 upgrade, 8500 coins; the crystal charge is 9, the same as s9.
    /// </summary>
    public void YUKSELT_s8()
    {
        urun_fiyati = 8500;
        neAliyor = "s8";
        if (PlayerPrefs.GetInt("s8level") < 10)
        {
            if (PlayerPrefs.GetInt("para") >= urun_fiyati)
            {
                ses.PlayOneShot(satinalmases);
                int a = PlayerPrefs.GetInt("para") - urun_fiyati;
                PlayerPrefs.SetInt("para", a);
                int b = PlayerPrefs.GetInt("s8level") + 1;
                PlayerPrefs.SetInt("s8level", b);

                KusanKontrol();
                GenelKontrol();
                SetManager();
                menu.textDegis();
            }
            else
            {
                float fark = urun_fiyati - PlayerPrefs.GetInt("para");
                float kristal_olsa = PlayerPrefs.GetInt("kristal") * 1000;

                if (kristal_olsa > fark)
                {

                    KristalileDevam(urun_fiyati);
                }
                else
                {
                    ses.PlayOneShot(buton);
                    yetersizkaynak.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// s9 upgrade, 9000 coins; the crystal charge is 9.
    /// </summary>
    public void YUKSELT_s9()
    {
        urun_fiyati = 9000;
        neAliyor = "s9";
        if (PlayerPrefs.GetInt("s9level") < 10)
        {
            if (PlayerPrefs.GetInt("para") >= urun_fiyati)
            {
                ses.PlayOneShot(satinalmases);
                int a = PlayerPrefs.GetInt("para") - urun_fiyati;
                PlayerPrefs.SetInt("para", a);
                int b = PlayerPrefs.GetInt("s9level") + 1;
                PlayerPrefs.SetInt("s9level", b);

                KusanKontrol();
                GenelKontrol();
                SetManager();
                menu.textDegis();
            }
            else
            {
                float fark = urun_fiyati - PlayerPrefs.GetInt("para");
                float kristal_olsa = PlayerPrefs.GetInt("kristal") * 1000;

                if (kristal_olsa > fark)
                {

                    KristalileDevam(urun_fiyati);
                }
                else
                {
                    ses.PlayOneShot(buton);
                    yetersizkaynak.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// s10 upgrade, 9500 coins; the crystal charge is 10, the same as s11.
    /// </summary>
    public void YUKSELT_s10()
    {
        urun_fiyati = 9500;
        neAliyor = "s10";
        if (PlayerPrefs.GetInt("s10level") < 10)
        {
            if (PlayerPrefs.GetInt("para") >= urun_fiyati)
            {
                ses.PlayOneShot(satinalmases);
                int a = PlayerPrefs.GetInt("para") - urun_fiyati;
                PlayerPrefs.SetInt("para", a);
                int b = PlayerPrefs.GetInt("s10level") + 1;
                PlayerPrefs.SetInt("s10level", b);

                KusanKontrol();
                GenelKontrol();
                SetManager();
                menu.textDegis();
            }
            else
            {
                float fark = urun_fiyati - PlayerPrefs.GetInt("para");
                float kristal_olsa = PlayerPrefs.GetInt("kristal") * 1000;

                if (kristal_olsa > fark)
                {

                    KristalileDevam(urun_fiyati);
                }
                else
                {
                    ses.PlayOneShot(buton);
                    yetersizkaynak.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// s11 upgrade, 10000 coins; the crystal charge is 10.
    /// </summary>
    public void YUKSELT_s11()
    {
        urun_fiyati = 10000;
        neAliyor = "s11";
        if (PlayerPrefs.GetInt("s11level") < 10)
        {
            if (PlayerPrefs.GetInt("para") >= urun_fiyati)
            {
                ses.PlayOneShot(satinalmases);
                int a = PlayerPrefs.GetInt("para") - urun_fiyati;
                PlayerPrefs.SetInt("para", a);
                int b = PlayerPrefs.GetInt("s11level") + 1;
                PlayerPrefs.SetInt("s11level", b);

                KusanKontrol();
                GenelKontrol();
                SetManager();
                menu.textDegis();
            }
            else
            {
                float fark = urun_fiyati - PlayerPrefs.GetInt("para");
                float kristal_olsa = PlayerPrefs.GetInt("kristal") * 1000;

                if (kristal_olsa > fark)
                {

                    KristalileDevam(urun_fiyati);
                }
                else
                {
                    ses.PlayOneShot(buton);
                    yetersizkaynak.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// s12 upgrade, 10500 coins; the crystal charge is 11.
    /// </summary>
    public void YUKSELT_s12()
    {
        urun_fiyati = 10500;
        neAliyor = "s12";
        if (PlayerPrefs.GetInt("s12level") < 10)
        {
            if (PlayerPrefs.GetInt("para") >= urun_fiyati)
            {
                ses.PlayOneShot(satinalmases);
                int a = PlayerPrefs.GetInt("para") - urun_fiyati;
                PlayerPrefs.SetInt("para", a);
                int b = PlayerPrefs.GetInt("s12level") + 1;
                PlayerPrefs.SetInt("s12level", b);

                KusanKontrol();
                GenelKontrol();
                SetManager();
                menu.textDegis();
            }
            else
            {
                float fark = urun_fiyati - PlayerPrefs.GetInt("para");
                float kristal_olsa = PlayerPrefs.GetInt("kristal") * 1000;

                if (kristal_olsa > fark)
                {

                    KristalileDevam(urun_fiyati);
                }
                else
                {
                    ses.PlayOneShot(buton);
                    yetersizkaynak.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// s13 upgrade, 11000 coins; the crystal charge is 11.
    /// </summary>
    public void YUKSELT_s13()
    {
        urun_fiyati = 11000;
        neAliyor = "s13";
        if (PlayerPrefs.GetInt("s13level") < 10)
        {
            if (PlayerPrefs.GetInt("para") >= urun_fiyati)
            {
                ses.PlayOneShot(satinalmases);
                int a = PlayerPrefs.GetInt("para") - urun_fiyati;
                PlayerPrefs.SetInt("para", a);
                int b = PlayerPrefs.GetInt("s13level") + 1;
                PlayerPrefs.SetInt("s13level", b);

                KusanKontrol();
                GenelKontrol();
                SetManager();
                menu.textDegis();
            }
            else
            {
                float fark = urun_fiyati - PlayerPrefs.GetInt("para");
                float kristal_olsa = PlayerPrefs.GetInt("kristal") * 1000;

                if (kristal_olsa > fark)
                {

                    KristalileDevam(urun_fiyati);
                }
                else
                {
                    ses.PlayOneShot(buton);
                    yetersizkaynak.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// s14 upgrade, 11500 coins; the crystal charge is 12.
    /// </summary>
    public void YUKSELT_s14()
    {
        urun_fiyati = 11500;
        neAliyor = "s14";
        if (PlayerPrefs.GetInt("s14level") < 10)
        {
            if (PlayerPrefs.GetInt("para") >= urun_fiyati)
            {
                ses.PlayOneShot(satinalmases);
                int a = PlayerPrefs.GetInt("para") - urun_fiyati;
                PlayerPrefs.SetInt("para", a);
                int b = PlayerPrefs.GetInt("s14level") + 1;
                PlayerPrefs.SetInt("s14level", b);

                KusanKontrol();
                GenelKontrol();
                SetManager();
                menu.textDegis();
            }
            else
            {
                float fark = urun_fiyati - PlayerPrefs.GetInt("para");
                float kristal_olsa = PlayerPrefs.GetInt("kristal") * 1000;

                if (kristal_olsa > fark)
                {

                    KristalileDevam(urun_fiyati);
                }
                else
                {
                    ses.PlayOneShot(buton);
                    yetersizkaynak.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// s15 upgrade, 12000 coins, the most of any upgrade; the crystal charge is 12. From level 1
    /// after purchase, reaching 10 takes nine upgrades, or 108000 coins.
    /// </summary>
    public void YUKSELT_s15()
    {
        urun_fiyati = 12000;
        neAliyor = "s15";
        if (PlayerPrefs.GetInt("s15level") < 10)
        {
            if (PlayerPrefs.GetInt("para") >= urun_fiyati)
            {
                ses.PlayOneShot(satinalmases);
                int a = PlayerPrefs.GetInt("para") - urun_fiyati;
                PlayerPrefs.SetInt("para", a);
                int b = PlayerPrefs.GetInt("s15level") + 1;
                PlayerPrefs.SetInt("s15level", b);

                KusanKontrol();
                GenelKontrol();
                SetManager();
                menu.textDegis();
            }
            else
            {
                float fark = urun_fiyati - PlayerPrefs.GetInt("para");
                float kristal_olsa = PlayerPrefs.GetInt("kristal") * 1000;

                if (kristal_olsa > fark)
                {

                    KristalileDevam(urun_fiyati);
                }
                else
                {
                    ses.PlayOneShot(buton);
                    yetersizkaynak.SetActive(true);
                }
            }
        }
    }








    /// <summary>
    /// Recomputes every sword's saved attack as atak/100 × (base + level), where "atak" is a shared
    /// float key. The base is fixed per sword: 1 for s0, 2 for s1 and s2, then 4, 7, 9, 10, 13, 15,
    /// 20, 25, 30, 50, 55, 60 and 65 for s3 to s15. Unowned swords are computed too, at level 0.
    /// Example: atak 250 and s4level 3 give 2.5 × 10 = 25.
    /// </summary>
    public void SetManager()
    {
        //0
        if (PlayerPrefs.GetInt("s0level") == 0)
        {
            // Float division. A missing "atak" key reads as 0, which makes every sword's attack 0.
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 1;
            PlayerPrefs.SetFloat("s0atak", deger);
        }
        if (PlayerPrefs.GetInt("s0level") == 1)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 2;
            PlayerPrefs.SetFloat("s0atak", deger);
        }
        if (PlayerPrefs.GetInt("s0level") == 2)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 3;
            PlayerPrefs.SetFloat("s0atak", deger);
        }
        if (PlayerPrefs.GetInt("s0level") == 3)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 4;
            PlayerPrefs.SetFloat("s0atak", deger);
        }
        if (PlayerPrefs.GetInt("s0level") == 4)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 5;
            PlayerPrefs.SetFloat("s0atak", deger);
        }
        if (PlayerPrefs.GetInt("s0level") == 5)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 6;
            PlayerPrefs.SetFloat("s0atak", deger);
        }
        if (PlayerPrefs.GetInt("s0level") == 6)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 7;
            PlayerPrefs.SetFloat("s0atak", deger);
        }
        if (PlayerPrefs.GetInt("s0level") == 7)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 8;
            PlayerPrefs.SetFloat("s0atak", deger);
        }
        if (PlayerPrefs.GetInt("s0level") == 8)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 9;
            PlayerPrefs.SetFloat("s0atak", deger);
        }
        if (PlayerPrefs.GetInt("s0level") == 9)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 10;
            PlayerPrefs.SetFloat("s0atak", deger);
        }
        // Level 10, the coin-path cap, gives s0 its top multiplier of 11.
        if (PlayerPrefs.GetInt("s0level") == 10)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 11;
            PlayerPrefs.SetFloat("s0atak", deger);
        }



        //1
        if (PlayerPrefs.GetInt("s1level") == 0)
        {
            // s1 starts at multiplier 2 even at level 0, before it is owned, so its label shows a
            // nonzero attack on a fresh save whenever atak is nonzero.
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 2;
            PlayerPrefs.SetFloat("s1atak", deger);
        }
        if (PlayerPrefs.GetInt("s1level") == 1)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 3;
            PlayerPrefs.SetFloat("s1atak", deger);
        }
        if (PlayerPrefs.GetInt("s1level") == 2)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 4;
            PlayerPrefs.SetFloat("s1atak", deger);
        }
        if (PlayerPrefs.GetInt("s1level") == 3)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 5;
            PlayerPrefs.SetFloat("s1atak", deger);
        }
        if (PlayerPrefs.GetInt("s1level") == 4)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 6;
            PlayerPrefs.SetFloat("s1atak", deger);
        }
        if (PlayerPrefs.GetInt("s1level") == 5)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 7;
            PlayerPrefs.SetFloat("s1atak", deger);
        }
        if (PlayerPrefs.GetInt("s1level") == 6)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 8;
            PlayerPrefs.SetFloat("s1atak", deger);
        }
        if (PlayerPrefs.GetInt("s1level") == 7)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 9;
            PlayerPrefs.SetFloat("s1atak", deger);
        }
        if (PlayerPrefs.GetInt("s1level") == 8)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 10;
            PlayerPrefs.SetFloat("s1atak", deger);
        }
        if (PlayerPrefs.GetInt("s1level") == 9)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 11;
            PlayerPrefs.SetFloat("s1atak", deger);
        }
        if (PlayerPrefs.GetInt("s1level") == 10)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 12;
            PlayerPrefs.SetFloat("s1atak", deger);
        }




        //2
        if (PlayerPrefs.GetInt("s2level") == 0)
        {
            // s2 uses exactly the same multipliers as s1, from 2 to 12.
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 2;
            PlayerPrefs.SetFloat("s2atak", deger);
        }
        if (PlayerPrefs.GetInt("s2level") == 1)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 3;
            PlayerPrefs.SetFloat("s2atak", deger);
        }
        if (PlayerPrefs.GetInt("s2level") == 2)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 4;
            PlayerPrefs.SetFloat("s2atak", deger);
        }
        if (PlayerPrefs.GetInt("s2level") == 3)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 5;
            PlayerPrefs.SetFloat("s2atak", deger);
        }
        if (PlayerPrefs.GetInt("s2level") == 4)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 6;
            PlayerPrefs.SetFloat("s2atak", deger);
        }
        if (PlayerPrefs.GetInt("s2level") == 5)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 7;
            PlayerPrefs.SetFloat("s2atak", deger);
        }
        if (PlayerPrefs.GetInt("s2level") == 6)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 8;
            PlayerPrefs.SetFloat("s2atak", deger);
        }
        if (PlayerPrefs.GetInt("s2level") == 7)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 9;
            PlayerPrefs.SetFloat("s2atak", deger);
        }
        if (PlayerPrefs.GetInt("s2level") == 8)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 10;
            PlayerPrefs.SetFloat("s2atak", deger);
        }
        if (PlayerPrefs.GetInt("s2level") == 9)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 11;
            PlayerPrefs.SetFloat("s2atak", deger);
        }
        if (PlayerPrefs.GetInt("s2level") == 10)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 12;
            PlayerPrefs.SetFloat("s2atak", deger);
        }




        //3
        if (PlayerPrefs.GetInt("s3level") == 0)
        {
            // s3 jumps to base 4. Example: atak 100 gives s3atak from 4 at level 0 to 14 at level
            // 10.
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 4;
            PlayerPrefs.SetFloat("s3atak", deger);
        }
        if (PlayerPrefs.GetInt("s3level") == 1)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 5;
            PlayerPrefs.SetFloat("s3atak", deger);
        }
        if (PlayerPrefs.GetInt("s3level") == 2)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 6;
            PlayerPrefs.SetFloat("s3atak", deger);
        }
        if (PlayerPrefs.GetInt("s3level") == 3)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 7;
            PlayerPrefs.SetFloat("s3atak", deger);
        }
        if (PlayerPrefs.GetInt("s3level") == 4)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 8;
            PlayerPrefs.SetFloat("s3atak", deger);
        }
        if (PlayerPrefs.GetInt("s3level") == 5)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 9;
            PlayerPrefs.SetFloat("s3atak", deger);
        }
        if (PlayerPrefs.GetInt("s3level") == 6)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 10;
            PlayerPrefs.SetFloat("s3atak", deger);
        }
        if (PlayerPrefs.GetInt("s3level") == 7)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 11;
            PlayerPrefs.SetFloat("s3atak", deger);
        }
        if (PlayerPrefs.GetInt("s3level") == 8)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 12;
            PlayerPrefs.SetFloat("s3atak", deger);
        }
        if (PlayerPrefs.GetInt("s3level") == 9)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 13;
            PlayerPrefs.SetFloat("s3atak", deger);
        }
        if (PlayerPrefs.GetInt("s3level") == 10)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 14;
            PlayerPrefs.SetFloat("s3atak", deger);
        }




        //4
        if (PlayerPrefs.GetInt("s4level") == 0)
        {
            // s4 has base 7, reaching 17 at level 10.
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 7;
            PlayerPrefs.SetFloat("s4atak", deger);
        }
        if (PlayerPrefs.GetInt("s4level") == 1)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 8;
            PlayerPrefs.SetFloat("s4atak", deger);
        }
        if (PlayerPrefs.GetInt("s4level") == 2)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 9;
            PlayerPrefs.SetFloat("s4atak", deger);
        }
        if (PlayerPrefs.GetInt("s4level") == 3)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 10;
            PlayerPrefs.SetFloat("s4atak", deger);
        }
        if (PlayerPrefs.GetInt("s4level") == 4)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 11;
            PlayerPrefs.SetFloat("s4atak", deger);
        }
        if (PlayerPrefs.GetInt("s4level") == 5)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 12;
            PlayerPrefs.SetFloat("s4atak", deger);
        }
        if (PlayerPrefs.GetInt("s4level") == 6)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 13;
            PlayerPrefs.SetFloat("s4atak", deger);
        }
        if (PlayerPrefs.GetInt("s4level") == 7)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 14;
            PlayerPrefs.SetFloat("s4atak", deger);
        }
        if (PlayerPrefs.GetInt("s4level") == 8)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 15;
            PlayerPrefs.SetFloat("s4atak", deger);
        }
        if (PlayerPrefs.GetInt("s4level") == 9)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 16;
            PlayerPrefs.SetFloat("s4atak", deger);
        }
        if (PlayerPrefs.GetInt("s4level") == 10)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 17;
            PlayerPrefs.SetFloat("s4atak", deger);
        }





        //5
        if (PlayerPrefs.GetInt("s5level") == 0)
        {
            // s5 has base 9, reaching 19.
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 9;
            PlayerPrefs.SetFloat("s5atak", deger);
        }
        if (PlayerPrefs.GetInt("s5level") == 1)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 10;
            PlayerPrefs.SetFloat("s5atak", deger);
        }
        if (PlayerPrefs.GetInt("s5level") == 2)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 11;
            PlayerPrefs.SetFloat("s5atak", deger);
        }
        if (PlayerPrefs.GetInt("s5level") == 3)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 12;
            PlayerPrefs.SetFloat("s5atak", deger);
        }
        if (PlayerPrefs.GetInt("s5level") == 4)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 13;
            PlayerPrefs.SetFloat("s5atak", deger);
        }
        if (PlayerPrefs.GetInt("s5level") == 5)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 14;
            PlayerPrefs.SetFloat("s5atak", deger);
        }
        if (PlayerPrefs.GetInt("s5level") == 6)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 15;
            PlayerPrefs.SetFloat("s5atak", deger);
        }
        if (PlayerPrefs.GetInt("s5level") == 7)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 16;
            PlayerPrefs.SetFloat("s5atak", deger);
        }
        if (PlayerPrefs.GetInt("s5level") == 8)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 17;
            PlayerPrefs.SetFloat("s5atak", deger);
        }
        if (PlayerPrefs.GetInt("s5level") == 9)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 18;
            PlayerPrefs.SetFloat("s5atak", deger);
        }
        if (PlayerPrefs.GetInt("s5level") == 10)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 19;
            PlayerPrefs.SetFloat("s5atak", deger);
        }





        //6
        if (PlayerPrefs.GetInt("s6level") == 0)
        {
            // s6 has base 10, reaching 20.
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 10;
            PlayerPrefs.SetFloat("s6atak", deger);
        }
        if (PlayerPrefs.GetInt("s6level") == 1)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 11;
            PlayerPrefs.SetFloat("s6atak", deger);
        }
        if (PlayerPrefs.GetInt("s6level") == 2)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 12;
            PlayerPrefs.SetFloat("s6atak", deger);
        }
        if (PlayerPrefs.GetInt("s6level") == 3)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 13;
            PlayerPrefs.SetFloat("s6atak", deger);
        }
        if (PlayerPrefs.GetInt("s6level") == 4)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 14;
            PlayerPrefs.SetFloat("s6atak", deger);
        }
        if (PlayerPrefs.GetInt("s6level") == 5)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 15;
            PlayerPrefs.SetFloat("s6atak", deger);
        }
        if (PlayerPrefs.GetInt("s6level") == 6)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 16;
            PlayerPrefs.SetFloat("s6atak", deger);
        }
        if (PlayerPrefs.GetInt("s6level") == 7)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 17;
            PlayerPrefs.SetFloat("s6atak", deger);
        }
        if (PlayerPrefs.GetInt("s6level") == 8)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 18;
            PlayerPrefs.SetFloat("s6atak", deger);
        }
        if (PlayerPrefs.GetInt("s6level") == 9)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 19;
            PlayerPrefs.SetFloat("s6atak", deger);
        }
        if (PlayerPrefs.GetInt("s6level") == 10)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 20;
            PlayerPrefs.SetFloat("s6atak", deger);
        }






        //7
        if (PlayerPrefs.GetInt("s7level") == 0)
        {
            // s7 has base 13, reaching 23.
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 13;
            PlayerPrefs.SetFloat("s7atak", deger);
        }
        if (PlayerPrefs.GetInt("s7level") == 1)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 14;
            PlayerPrefs.SetFloat("s7atak", deger);
        }
        if (PlayerPrefs.GetInt("s7level") == 2)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 15;
            PlayerPrefs.SetFloat("s7atak", deger);
        }
        if (PlayerPrefs.GetInt("s7level") == 3)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 16;
            PlayerPrefs.SetFloat("s7atak", deger);
        }
        if (PlayerPrefs.GetInt("s7level") == 4)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 17;
            PlayerPrefs.SetFloat("s7atak", deger);
        }
        if (PlayerPrefs.GetInt("s7level") == 5)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 18;
            PlayerPrefs.SetFloat("s7atak", deger);
        }
        if (PlayerPrefs.GetInt("s7level") == 6)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 19;
            PlayerPrefs.SetFloat("s7atak", deger);
        }
        if (PlayerPrefs.GetInt("s7level") == 7)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 20;
            PlayerPrefs.SetFloat("s7atak", deger);
        }
        if (PlayerPrefs.GetInt("s7level") == 8)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 21;
            PlayerPrefs.SetFloat("s7atak", deger);
        }
        if (PlayerPrefs.GetInt("s7level") == 9)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 22;
            PlayerPrefs.SetFloat("s7atak", deger);
        }
        if (PlayerPrefs.GetInt("s7level") == 10)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 23;
            PlayerPrefs.SetFloat("s7atak", deger);
        }





        //8
        if (PlayerPrefs.GetInt("s8level") == 0)
        {
            // s8 has base 15, reaching 25.
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 15;
            PlayerPrefs.SetFloat("s8atak", deger);
        }
        if (PlayerPrefs.GetInt("s8level") == 1)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 16;
            PlayerPrefs.SetFloat("s8atak", deger);
        }
        if (PlayerPrefs.GetInt("s8level") == 2)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 17;
            PlayerPrefs.SetFloat("s8atak", deger);
        }
        if (PlayerPrefs.GetInt("s8level") == 3)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 18;
            PlayerPrefs.SetFloat("s8atak", deger);
        }
        if (PlayerPrefs.GetInt("s8level") == 4)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 19;
            PlayerPrefs.SetFloat("s8atak", deger);
        }
        if (PlayerPrefs.GetInt("s8level") == 5)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 20;
            PlayerPrefs.SetFloat("s8atak", deger);
        }
        if (PlayerPrefs.GetInt("s8level") == 6)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 21;
            PlayerPrefs.SetFloat("s8atak", deger);
        }
        if (PlayerPrefs.GetInt("s8level") == 7)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 22;
            PlayerPrefs.SetFloat("s8atak", deger);
        }
        if (PlayerPrefs.GetInt("s8level") == 8)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 23;
            PlayerPrefs.SetFloat("s8atak", deger);
        }
        if (PlayerPrefs.GetInt("s8level") == 9)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 24;
            PlayerPrefs.SetFloat("s8atak", deger);
        }
        if (PlayerPrefs.GetInt("s8level") == 10)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 25;
            PlayerPrefs.SetFloat("s8atak", deger);
        }





        //9
        if (PlayerPrefs.GetInt("s9level") == 0)
        {
            // s9 has base 20, reaching 30.
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 20;
            PlayerPrefs.SetFloat("s9atak", deger);
        }
        if (PlayerPrefs.GetInt("s9level") == 1)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 21;
            PlayerPrefs.SetFloat("s9atak", deger);
        }
        if (PlayerPrefs.GetInt("s9level") == 2)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 22;
            PlayerPrefs.SetFloat("s9atak", deger);
        }
        if (PlayerPrefs.GetInt("s9level") == 3)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 23;
            PlayerPrefs.SetFloat("s9atak", deger);
        }
        if (PlayerPrefs.GetInt("s9level") == 4)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 24;
            PlayerPrefs.SetFloat("s9atak", deger);
        }
        if (PlayerPrefs.GetInt("s9level") == 5)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 25;
            PlayerPrefs.SetFloat("s9atak", deger);
        }
        if (PlayerPrefs.GetInt("s9level") == 6)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 26;
            PlayerPrefs.SetFloat("s9atak", deger);
        }
        if (PlayerPrefs.GetInt("s9level") == 7)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 27;
            PlayerPrefs.SetFloat("s9atak", deger);
        }
        if (PlayerPrefs.GetInt("s9level") == 8)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 28;
            PlayerPrefs.SetFloat("s9atak", deger);
        }
        if (PlayerPrefs.GetInt("s9level") == 9)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 29;
            PlayerPrefs.SetFloat("s9atak", deger);
        }
        if (PlayerPrefs.GetInt("s9level") == 10)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 30;
            PlayerPrefs.SetFloat("s9atak", deger);
        }






        //10
        if (PlayerPrefs.GetInt("s10level") == 0)
        {
            // s10 has base 25, reaching 35.
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 25;
            PlayerPrefs.SetFloat("s10atak", deger);
        }
        if (PlayerPrefs.GetInt("s10level") == 1)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 26;
            PlayerPrefs.SetFloat("s10atak", deger);
        }
        if (PlayerPrefs.GetInt("s10level") == 2)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 27;
            PlayerPrefs.SetFloat("s10atak", deger);
        }
        if (PlayerPrefs.GetInt("s10level") == 3)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 28;
            PlayerPrefs.SetFloat("s10atak", deger);
        }
        if (PlayerPrefs.GetInt("s10level") == 4)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 29;
            PlayerPrefs.SetFloat("s10atak", deger);
        }
        if (PlayerPrefs.GetInt("s10level") == 5)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 30;
            PlayerPrefs.SetFloat("s10atak", deger);
        }
        if (PlayerPrefs.GetInt("s10level") == 6)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 31;
            PlayerPrefs.SetFloat("s10atak", deger);
        }
        if (PlayerPrefs.GetInt("s10level") == 7)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 32;
            PlayerPrefs.SetFloat("s10atak", deger);
        }
        if (PlayerPrefs.GetInt("s10level") == 8)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 33;
            PlayerPrefs.SetFloat("s10atak", deger);
        }
        if (PlayerPrefs.GetInt("s10level") == 9)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 34;
            PlayerPrefs.SetFloat("s10atak", deger);
        }
        if (PlayerPrefs.GetInt("s10level") == 10)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 35;
            PlayerPrefs.SetFloat("s10atak", deger);
        }






        //11 
        if (PlayerPrefs.GetInt("s11level") == 0)
        {
            // s11 has base 30, reaching 40.
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 30;
            PlayerPrefs.SetFloat("s11atak", deger);
        }
        if (PlayerPrefs.GetInt("s11level") == 1)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 31;
            PlayerPrefs.SetFloat("s11atak", deger);
        }
        if (PlayerPrefs.GetInt("s11level") == 2)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 32;
            PlayerPrefs.SetFloat("s11atak", deger);
        }
        if (PlayerPrefs.GetInt("s11level") == 3)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 33;
            PlayerPrefs.SetFloat("s11atak", deger);
        }
        if (PlayerPrefs.GetInt("s11level") == 4)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 34;
            PlayerPrefs.SetFloat("s11atak", deger);
        }
        if (PlayerPrefs.GetInt("s11level") == 5)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 35;
            PlayerPrefs.SetFloat("s11atak", deger);
        }
        if (PlayerPrefs.GetInt("s11level") == 6)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 36;
            PlayerPrefs.SetFloat("s11atak", deger);
        }
        if (PlayerPrefs.GetInt("s11level") == 7)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 37;
            PlayerPrefs.SetFloat("s11atak", deger);
        }
        if (PlayerPrefs.GetInt("s11level") == 8)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 38;
            PlayerPrefs.SetFloat("s11atak", deger);
        }
        if (PlayerPrefs.GetInt("s11level") == 9)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 39;
            PlayerPrefs.SetFloat("s11atak", deger);
        }
        if (PlayerPrefs.GetInt("s11level") == 10)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 40;
            PlayerPrefs.SetFloat("s11atak", deger);
        }






        //12
        if (PlayerPrefs.GetInt("s12level") == 0)
        {
            // s12 has base 50, a larger step than between earlier swords, reaching 60.
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 50;
            PlayerPrefs.SetFloat("s12atak", deger);
        }
        if (PlayerPrefs.GetInt("s12level") == 1)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 51;
            PlayerPrefs.SetFloat("s12atak", deger);
        }
        if (PlayerPrefs.GetInt("s12level") == 2)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 52;
            PlayerPrefs.SetFloat("s12atak", deger);
        }
        if (PlayerPrefs.GetInt("s12level") == 3)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 53;
            PlayerPrefs.SetFloat("s12atak", deger);
        }
        if (PlayerPrefs.GetInt("s12level") == 4)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 54;
            PlayerPrefs.SetFloat("s12atak", deger);
        }
        if (PlayerPrefs.GetInt("s12level") == 5)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 55;
            PlayerPrefs.SetFloat("s12atak", deger);
        }
        if (PlayerPrefs.GetInt("s12level") == 6)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 56;
            PlayerPrefs.SetFloat("s12atak", deger);
        }
        if (PlayerPrefs.GetInt("s12level") == 7)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 57;
            PlayerPrefs.SetFloat("s12atak", deger);
        }
        if (PlayerPrefs.GetInt("s12level") == 8)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 58;
            PlayerPrefs.SetFloat("s12atak", deger);
        }
        if (PlayerPrefs.GetInt("s12level") == 9)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 59;
            PlayerPrefs.SetFloat("s12atak", deger);
        }
        if (PlayerPrefs.GetInt("s12level") == 10)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 60;
            PlayerPrefs.SetFloat("s12atak", deger);
        }








        //13
        if (PlayerPrefs.GetInt("s13level") == 0)
        {
            // s13 has base 55, reaching 65.
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 55;
            PlayerPrefs.SetFloat("s13atak", deger);
        }
        if (PlayerPrefs.GetInt("s13level") == 1)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 56;
            PlayerPrefs.SetFloat("s13atak", deger);
        }
        if (PlayerPrefs.GetInt("s13level") == 2)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 57;
            PlayerPrefs.SetFloat("s13atak", deger);
        }
        if (PlayerPrefs.GetInt("s13level") == 3)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 58;
            PlayerPrefs.SetFloat("s13atak", deger);
        }
        if (PlayerPrefs.GetInt("s13level") == 4)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 59;
            PlayerPrefs.SetFloat("s13atak", deger);
        }
        if (PlayerPrefs.GetInt("s13level") == 5)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 60;
            PlayerPrefs.SetFloat("s13atak", deger);
        }
        if (PlayerPrefs.GetInt("s13level") == 6)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 61;
            PlayerPrefs.SetFloat("s13atak", deger);
        }
        if (PlayerPrefs.GetInt("s13level") == 7)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 62;
            PlayerPrefs.SetFloat("s13atak", deger);
        }
        if (PlayerPrefs.GetInt("s13level") == 8)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 63;
            PlayerPrefs.SetFloat("s13atak", deger);
        }
        if (PlayerPrefs.GetInt("s13level") == 9)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 64;
            PlayerPrefs.SetFloat("s13atak", deger);
        }
        if (PlayerPrefs.GetInt("s13level") == 10)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 65;
            PlayerPrefs.SetFloat("s13atak", deger);
        }





        //14
        if (PlayerPrefs.GetInt("s14level") == 0)
        {
            // s14 has base 60, reaching 70.
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 60;
            PlayerPrefs.SetFloat("s14atak", deger);
        }
        if (PlayerPrefs.GetInt("s14level") == 1)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 61;
            PlayerPrefs.SetFloat("s14atak", deger);
        }
        if (PlayerPrefs.GetInt("s14level") == 2)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 62;
            PlayerPrefs.SetFloat("s14atak", deger);
        }
        if (PlayerPrefs.GetInt("s14level") == 3)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 63;
            PlayerPrefs.SetFloat("s14atak", deger);
        }
        if (PlayerPrefs.GetInt("s14level") == 4)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 64;
            PlayerPrefs.SetFloat("s14atak", deger);
        }
        if (PlayerPrefs.GetInt("s14level") == 5)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 65;
            PlayerPrefs.SetFloat("s14atak", deger);
        }
        if (PlayerPrefs.GetInt("s14level") == 6)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 66;
            PlayerPrefs.SetFloat("s14atak", deger);
        }
        if (PlayerPrefs.GetInt("s14level") == 7)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 67;
            PlayerPrefs.SetFloat("s14atak", deger);
        }
        if (PlayerPrefs.GetInt("s14level") == 8)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 68;
            PlayerPrefs.SetFloat("s14atak", deger);
        }
        if (PlayerPrefs.GetInt("s14level") == 9)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 69;
            PlayerPrefs.SetFloat("s14atak", deger);
        }
        if (PlayerPrefs.GetInt("s14level") == 10)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 70;
            PlayerPrefs.SetFloat("s14atak", deger);
        }





        //15
        if (PlayerPrefs.GetInt("s15level") == 0)
        {
            // s15 has base 65, reaching 75. Example: atak 200 and s15level 10 give 2 × 75 = 150.
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 65;
            PlayerPrefs.SetFloat("s15atak", deger);
        }
        if (PlayerPrefs.GetInt("s15level") == 1)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 66;
            PlayerPrefs.SetFloat("s15atak", deger);
        }
        if (PlayerPrefs.GetInt("s15level") == 2)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 67;
            PlayerPrefs.SetFloat("s15atak", deger);
        }
        if (PlayerPrefs.GetInt("s15level") == 3)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 68;
            PlayerPrefs.SetFloat("s15atak", deger);
        }
        if (PlayerPrefs.GetInt("s15level") == 4)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 69;
            PlayerPrefs.SetFloat("s15atak", deger);
        }
        if (PlayerPrefs.GetInt("s15level") == 5)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 70;
            PlayerPrefs.SetFloat("s15atak", deger);
        }
        if (PlayerPrefs.GetInt("s15level") == 6)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 71;
            PlayerPrefs.SetFloat("s15atak", deger);
        }
        if (PlayerPrefs.GetInt("s15level") == 7)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 72;
            PlayerPrefs.SetFloat("s15atak", deger);
        }
        if (PlayerPrefs.GetInt("s15level") == 8)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 73;
            PlayerPrefs.SetFloat("s15atak", deger);
        }
        if (PlayerPrefs.GetInt("s15level") == 9)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 74;
            PlayerPrefs.SetFloat("s15atak", deger);
        }
        if (PlayerPrefs.GetInt("s15level") == 10)
        {
            float toplam = PlayerPrefs.GetFloat("atak") / 100;
            float deger = toplam * 75;
            PlayerPrefs.SetFloat("s15atak", deger);
        }







        // Labels are rewritten only here, after all sixteen attack keys are stored, so they never
        // show a mix of old and new values.
        Textkontrol();
    }





    /// <summary>
    /// Label on the crystal confirm panel that shows the crystal charge as text.
    /// </summary>
    public Text dusulecekKristalText;
    /// <summary>
    /// Crystal charge chosen by KristalileDevam and spent by Kristal_ile_Satin_Al_Buton. It keeps
    /// its last value between those calls.
    /// </summary>
    int dusulecek_kristal;
    /// <summary>
    /// Fills in the crystal confirm panel for the sword in neAliyor and opens it. The charge comes
    /// from a fixed table, not scaled to the shortfall: 1 for s0 rising by one per sword to 9 for
    /// s8, then 9, 10, 10, 11, 11, 12 and 12 for s9 to s15. If neAliyor matches no entry, nothing
    /// is set and the panel stays closed.
    /// </summary>
    void KristalileDevam(int dusulecekPara)
    {
        // The label text and the stored charge are written as a pair. Changing one without the
        // other would show a price different from the one charged.
        if (neAliyor == "s0") { dusulecekKristalText.text = "1"; dusulecek_kristal = 1; kristalile_SatinAl.SetActive(true); }
        else if (neAliyor == "s1") { dusulecekKristalText.text = "2"; dusulecek_kristal = 2; kristalile_SatinAl.SetActive(true); }
        else if (neAliyor == "s2") { dusulecekKristalText.text = "3"; dusulecek_kristal = 3; kristalile_SatinAl.SetActive(true); }
        else if (neAliyor == "s3") { dusulecekKristalText.text = "4"; dusulecek_kristal = 4; kristalile_SatinAl.SetActive(true); }
        else if (neAliyor == "s4") { dusulecekKristalText.text = "5"; dusulecek_kristal = 5; kristalile_SatinAl.SetActive(true); }
        else if (neAliyor == "s5") { dusulecekKristalText.text = "6"; dusulecek_kristal = 6; kristalile_SatinAl.SetActive(true); }
        else if (neAliyor == "s6") { dusulecekKristalText.text = "7"; dusulecek_kristal = 7; kristalile_SatinAl.SetActive(true); }
        else if (neAliyor == "s7") { dusulecekKristalText.text = "8"; dusulecek_kristal = 8; kristalile_SatinAl.SetActive(true); }
        else if (neAliyor == "s8") { dusulecekKristalText.text = "9"; dusulecek_kristal = 9; kristalile_SatinAl.SetActive(true); }
        else if (neAliyor == "s9") { dusulecekKristalText.text = "9"; dusulecek_kristal = 9; kristalile_SatinAl.SetActive(true); }
        else if (neAliyor == "s10") { dusulecekKristalText.text = "10"; dusulecek_kristal = 10; kristalile_SatinAl.SetActive(true); }
        else if (neAliyor == "s11") { dusulecekKristalText.text = "10"; dusulecek_kristal = 10; kristalile_SatinAl.SetActive(true); }
        else if (neAliyor == "s12") { dusulecekKristalText.text = "11"; dusulecek_kristal = 11; kristalile_SatinAl.SetActive(true); }
        else if (neAliyor == "s13") { dusulecekKristalText.text = "11"; dusulecek_kristal = 11; kristalile_SatinAl.SetActive(true); }
        else if (neAliyor == "s14") { dusulecekKristalText.text = "12"; dusulecek_kristal = 12; kristalile_SatinAl.SetActive(true); }
        else if (neAliyor == "s15") { dusulecekKristalText.text = "12"; dusulecek_kristal = 12; kristalile_SatinAl.SetActive(true); }
    }

    /// <summary>
    /// Confirms an upgrade paid partly in crystals. It acts on the sword named by neAliyor and
    /// charges dusulecek_kristal, both as the last YUKSELT_sN and KristalileDevam calls left them.
    /// The level cap and the kristal_olsa &gt; fark test happen only in YUKSELT_sN; here only a
    /// crystal balance below the charge stops the upgrade, with the not-enough panel.
    /// </summary>
    public void Kristal_ile_Satin_Al_Buton()
    {
        // The only balance test on this path, using the charge left by KristalileDevam. Example:
        // charge 3 and kristal 2 play the click, close the confirm panel, open the not-enough
        // panel and spend nothing.
        if (PlayerPrefs.GetInt("kristal") < dusulecek_kristal)
        {
            ses.PlayOneShot(buton);
            kristalile_SatinAl.SetActive(false);
            yetersizkaynak.SetActive(true);
            return;
        }
        // Writes a line to the Unity console on each completed crystal-assisted upgrade.
        Debug.Log("satin alınma kristal + para ile yapıldı");
        // The purchase sound plays only after the balance test has passed.
        ses.PlayOneShot(satinalmases);
        // All coins held are taken as the coin share, whatever the price. Example: an s2 upgrade
        // at 2500 with para 1800 leaves para 0, takes kristal from 5 to 2, and raises s2level by
        // one.
        PlayerPrefs.SetInt("para", 0); //var olan parayı sıfırla
        // Subtracts the fixed crystal charge. The test above ensures kristal is at least the
        // charge, so the result is not below zero.
        int a = PlayerPrefs.GetInt("kristal") - dusulecek_kristal;
        PlayerPrefs.SetInt("kristal", a);



        //parayla de eşit olabilir, ama burada "ile" yazdığı için aynı kodları bir daha yazıyorum 
        if (neAliyor == "s0")
        {
            // Raises the chosen sword's level by one, the same step the coin path takes. neAliyor
            // selects which of the sixteen level keys changes.
            int a0 = PlayerPrefs.GetInt("s0level") + 1;
            PlayerPrefs.SetInt("s0level", a0);
        }
        else if (neAliyor == "s1")
        {
            int a0 = PlayerPrefs.GetInt("s1level") + 1;
            PlayerPrefs.SetInt("s1level", a0);
        }
        else if (neAliyor == "s2")
        {
            int a0 = PlayerPrefs.GetInt("s2level") + 1;
            PlayerPrefs.SetInt("s2level", a0);
        }
        else if (neAliyor == "s3")
        {
            int a0 = PlayerPrefs.GetInt("s3level") + 1;
            PlayerPrefs.SetInt("s3level", a0);
        }
        else if (neAliyor == "s4")
        {
            int a0 = PlayerPrefs.GetInt("s4level") + 1;
            PlayerPrefs.SetInt("s4level", a0);
        }
        else if (neAliyor == "s5")
        {
            int a0 = PlayerPrefs.GetInt("s5level") + 1;
            PlayerPrefs.SetInt("s5level", a0);
        }
        else if (neAliyor == "s6")
        {
            int a0 = PlayerPrefs.GetInt("s6level") + 1;
            PlayerPrefs.SetInt("s6level", a0);
        }
        else if (neAliyor == "s7")
        {
            int a0 = PlayerPrefs.GetInt("s7level") + 1;
            PlayerPrefs.SetInt("s7level", a0);
        }
        else if (neAliyor == "s8")
        {
            int a0 = PlayerPrefs.GetInt("s8level") + 1;
            PlayerPrefs.SetInt("s8level", a0);
        }
        else if (neAliyor == "s9")
        {
            int a0 = PlayerPrefs.GetInt("s9level") + 1;
            PlayerPrefs.SetInt("s9level", a0);
        }
        else if (neAliyor == "s10")
        {
            int a0 = PlayerPrefs.GetInt("s10level") + 1;
            PlayerPrefs.SetInt("s10level", a0);
        }
        else if (neAliyor == "s11")
        {
            int a0 = PlayerPrefs.GetInt("s11level") + 1;
            PlayerPrefs.SetInt("s11level", a0);
        }
        else if (neAliyor == "s12")
        {
            int a0 = PlayerPrefs.GetInt("s12level") + 1;
            PlayerPrefs.SetInt("s12level", a0);
        }
        else if (neAliyor == "s13")
        {
            int a0 = PlayerPrefs.GetInt("s13level") + 1;
            PlayerPrefs.SetInt("s13level", a0);
        }
        else if (neAliyor == "s14")
        {
            int a0 = PlayerPrefs.GetInt("s14level") + 1;
            PlayerPrefs.SetInt("s14level", a0);
        }
        else if (neAliyor == "s15")
        {
            int a0 = PlayerPrefs.GetInt("s15level") + 1;
            PlayerPrefs.SetInt("s15level", a0);
        }




        // Same refresh order as the coin path, so the new level reaches the max-level indicator,
        // sNatak and the labels, and the menu sees the new coin and crystal balances.
        KusanKontrol();
        GenelKontrol();
        SetManager();
        menu.textDegis();
        // Both payment panels are closed once the upgrade is stored.
        kristalile_SatinAl.SetActive(false);
        yetersizkaynak.SetActive(false);
    }
    /// <summary>
    /// Closes both payment panels. It changes no saved data and plays no sound, so it can be used
    /// to back out of the crystal confirm without spending anything.
    /// </summary>
    public void parayoksaCikacaklarKapat()
    {
        kristalile_SatinAl.SetActive(false);
        yetersizkaynak.SetActive(false);
    }
}
