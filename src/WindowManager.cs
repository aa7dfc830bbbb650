/*
 * Runs two groups of tabbed panels: a four-tab window (player, sword, pets, effect) under
 * genel_demircimenu and a two-tab store (sanalpazar, hediye) under genel_storemenu. Each button
 * handler sets a selection index, secim or marketsecim, and then calls kontrol or pazarkontrol to
 * redraw that group. Most handlers play the buton clip through the AudioSource fetched in Start,
 * so Start has to run before any handler is clicked. Both outer windows start hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class WindowManager : MonoBehaviour {

	
    public MenuManager anamenu;
    public AudioClip buton;
    AudioSource ses;

    public GameObject genel_demircimenu, genel_storemenu, Player_Alan, Pets_Alan, Sword_Alan, Effect_Alan,Sanalpazar_Alan,Hediye_Alan;
    public Image playerbuton, swordbuton, petsbuton, effectbuton, sanalpazarbuton, hediyebuton;

    public Color aktif, pasif;
    public ScrollRect weaponSCR,playerSCR,petsSCR,effectSCR;
    int secim, marketsecim;
    // Use this for initialization
    void Start()
    {
        genel_demircimenu.SetActive(false);
        genel_storemenu.SetActive(false);
        

        secim = 0; marketsecim = 0;
        anamenu = anamenu.GetComponent<MenuManager>();
        ses = GetComponent<AudioSource>();
        kontrol();
        // Runs after kontrol on purpose: with secim 0, kontrol scrolls playerSCR, not weaponSCR,
        // so this leaves the sword list at its bottom-left corner, (0,0), until the sword tab is
        // opened.
        weaponSCR.normalizedPosition = new Vector2(0, 0);
    }
    /// <summary>
    /// Hides all four areas and dims all four buttons to pasif, then shows only the area matching
    /// secim and tints its button aktif. A secim outside 0–3 leaves every area hidden. The shown
    /// list is scrolled to normalizedPosition (1,1), the top-right end of its content.
    /// </summary>
    public void kontrol()
    {
        Player_Alan.SetActive(false);
        Pets_Alan.SetActive(false);
        Sword_Alan.SetActive(false);
        Effect_Alan.SetActive(false);

        playerbuton.color = pasif;
        swordbuton.color = pasif;
        petsbuton.color = pasif;
        effectbuton.color = pasif;

        if (secim == 0)
        {
            Player_Alan.SetActive(true);
            playerbuton.color = aktif;
            playerSCR.normalizedPosition = new Vector2(1, 1);


        }
        if (secim == 1)
        {
            Sword_Alan.SetActive(true);
            swordbuton.color = aktif;
            weaponSCR.normalizedPosition = new Vector2(1, 1);
        }
        if (secim == 2)
        {
            Pets_Alan.SetActive(true);
            petsbuton.color = aktif;
            petsSCR.normalizedPosition = new Vector2(1, 1);

        }
        if (secim == 3)
        {
            Effect_Alan.SetActive(true);
            effectbuton.color = aktif;
            effectSCR.normalizedPosition = new Vector2(1, 1);

        }
    }
    public void DemirciMenusunuKapat()
    {
        ses.PlayOneShot(buton);
        genel_demircimenu.SetActive(false);
    }
    public void Button_playeralan()
    {
        ses.PlayOneShot(buton);
        secim = 0;
        kontrol();
    }
    public void Button_swordalan()
    {
        ses.PlayOneShot(buton);
        secim = 1;
        kontrol();
    }
    public void Button_petsalan()
    {
        ses.PlayOneShot(buton);
        secim = 2;
        kontrol();
    }
    public void Button_effectalan()
    {
        ses.PlayOneShot(buton);
        secim = 3;
        kontrol();
    }
    /// <summary>
    /// Opens the smith window straight on the pets tab (secim 2). Unlike the tab buttons, it plays
    /// no click sound.
    /// </summary>
    public void Button_AnamenuPetButon()
    {
        secim = 2;
        kontrol();
        genel_demircimenu.SetActive(true);
    }
    public void Button_AnamenuDemirci()
    {
        secim = 0;
        kontrol();

        genel_demircimenu.SetActive(true);


    }
   
    /// <summary>
    /// Uses the same hide-all-then-show-one pattern as kontrol for the two store tabs. A
    /// marketsecim other than 0 or 1 hides both tabs.
    /// </summary>
    void pazarkontrol()
    {
        sanalpazarbuton.color = pasif;
        hediyebuton.color = pasif;
        Sanalpazar_Alan.SetActive(false);
        Hediye_Alan.SetActive(false);
        if(marketsecim==0)
        {
            sanalpazarbuton.color = aktif;
            Sanalpazar_Alan.SetActive(true);
            
        }
        if (marketsecim == 1)
        {
            hediyebuton.color = aktif;
            Hediye_Alan.SetActive(true);

        }

    }
    public void buton_sanalpazar()
    {
        ses.PlayOneShot(buton);
        marketsecim = 0;
        pazarkontrol();

    }
    public void buton_hediye()
    {
        ses.PlayOneShot(buton);
        marketsecim = 1;
        pazarkontrol();
    }

    // Ana menü üzerinden
    public void buton_anamenuhediye()
    {
        ses.PlayOneShot(buton);
        marketsecim = 1;
        pazarkontrol();
        genel_storemenu.SetActive(true);
    }
    public void buton_anamenu_paraekleme()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so the click does nothing, not even the
        // sound, until "tutorial" holds 1.
        if(PlayerPrefs.GetInt("tutorial")==1)
        {
            ses.PlayOneShot(buton);
            marketsecim = 0;
            pazarkontrol();
            genel_storemenu.SetActive(true);
        }
        
    }
    public void buton_Sanalpazar_kapat()
    {
        ses.PlayOneShot(buton);
        genel_storemenu.SetActive(false);
    }
}
