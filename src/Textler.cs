/*
 * Copies localised strings held by a DilManager into each UI Text label wired to this component in
 * the inspector. Start resolves the DilManager, then runs konrol right away and again 0.1 seconds
 * later through Invoke. konrol only assigns text. It keeps no state of its own. Several labels
 * share one DilManager entry, and four numbered groups of sixteen labels each receive a single
 * shared string.
 */
using UnityEngine;
using UnityEngine.UI;

public class Textler : MonoBehaviour
{
    /// <summary>
    /// Must be assigned in the inspector. Start swaps it for the DilManager component on that same
    /// GameObject, and konrol reads every string from it.
    /// </summary>
    public DilManager dil;

    /// <summary>
    /// Every Text field below must be wired in the inspector. konrol writes them in a fixed order,
    /// and an unassigned one throws there, leaving every label after it unchanged.
    /// </summary>
    public Text hikaye;
    public Text demirci;
    public Text market;
    public Text zindan;
    public Text basla;

    /// <summary>
    /// Gets dil.demirci, the same string as demirci.
    /// </summary>
    public Text demircianabaslik;
    public Text atak;
    public Text defans;

    /// <summary>
    /// ejderha, and dragon further down, both show dil.ejderha. ejderhaatak shows dil.atak.
    /// </summary>
    public Text ejderha;
    public Text ejderhaatak;
    public Text market2;

    /// <summary>
    /// uyari, uyari2, uyari3, uyari4 and uyari5 all receive the one string dil.uyari.
    /// </summary>
    public Text uyari;

    public Text uyari5;
    public Text yeterlimiktardayok;
    public Text yeterlimiktardayok2;
    public Text kristalileal;
    public Text kristalileal2;

    public Text uyari2;
    public Text zindanuyari;
    public Text hayvanuyari;

    public Text uyari3;
    public Text orumcekzindani;
    public Text zindanagir;
    public Text envanter;

    public Text uyari4;
    public Text kaynaklaryetersiz;
    public Text yukseltmeyapmak;

    public Text ekle;

    public Text levelup;
    public Text ejderinkildiacildi;
    public Text zindaninkilidiacildi;

    public Text tamam;
    public Text settings;
    public Text languange;
    public Text backgroundsound;
    public Text sfxsound;
    public Text loading;

    /// <summary>
    /// levelGirisBaslik reads dil.level and LevelGisirisButon reads dil.devamet, so these two
    /// DilManager entries do not match the field names.
    /// </summary>
    public Text levelGirisBaslik;
    public Text LevelGisirisButon;
    public Text simdiaktifet;
    public Text ozeleffecttbaslik1;
    public Text ozeleffecttbaslik2;
    public Text ozel2xbaslik1;
    public Text ozel2xbaslik2;

    /// <summary>
    /// Shows dil.tamam, the same string as tamam.
    /// </summary>
    public Text dilmenusuok;

    public Text kat;
    public Text unlock;
    public Text dragon;
    public Text sinirliteklif;

    public Text like;
    public Text follow;
    public Text info;
    public Text infoaciklama;
    public Text alimlarigeriyukle;

    public Text kan;
    public Text weapon;
    public Text pets;

    /// <summary>
    /// Indexed 0 to 15, sixteen labels. konrol gives every kusan label dil.equip rather than a
    /// per-index string.
    /// </summary>
    public Text kusan0;
    public Text kusan1;
    public Text kusan2;
    public Text kusan3;
    public Text kusan4;
    public Text kusan5;
    public Text kusan6;
    public Text kusan7;
    public Text kusan8;
    public Text kusan9;
    public Text kusan10;
    public Text kusan11;
    public Text kusan12;
    public Text kusan13;
    public Text kusan14;
    public Text kusan15;

    /// <summary>
    /// All sixteen maxlevel labels receive dil.maxlevel.
    /// </summary>
    public Text maxlevel0;
    public Text maxlevel1;
    public Text maxlevel2;
    public Text maxlevel3;
    public Text maxlevel4;
    public Text maxlevel5;
    public Text maxlevel6;
    public Text maxlevel7;
    public Text maxlevel8;
    public Text maxlevel9;
    public Text maxlevel10;
    public Text maxlevel11;
    public Text maxlevel12;
    public Text maxlevel13;
    public Text maxlevel14;
    public Text maxlevel15;

    /// <summary>
    /// atak0 to atak15 share dil.atak with atak and ejderhaatak, so that one entry feeds eighteen
    /// labels.
    /// </summary>
    public Text atak0;
    public Text atak1;
    public Text atak2;
    public Text atak3;
    public Text atak4;
    public Text atak5;
    public Text atak6;
    public Text atak7;
    public Text atak8;
    public Text atak9;
    public Text atak10;
    public Text atak11;
    public Text atak12;
    public Text atak13;
    public Text atak14;
    public Text atak15;

    /// <summary>
    /// All sixteen buy labels receive dil.buy.
    /// </summary>
    public Text buy0;
    public Text buy1;
    public Text buy2;
    public Text buy3;
    public Text buy4;
    public Text buy5;
    public Text buy6;
    public Text buy7;
    public Text buy8;
    public Text buy9;
    public Text buy10;
    public Text buy11;
    public Text buy12;
    public Text buy13;
    public Text buy14;
    public Text buy15;

    public Text karakter;
    public Text silahhediyeack;

    public Text ozeleffectadi;
    public Text kazikadi;
    public Text alevadi;
    public Text yildirimadi;
    public Text kilicadi;

    public Text internetuyari;






    /// <summary>
    /// Runs once when the component starts. It needs dil already assigned, because the component
    /// lookup is made through it.
    /// </summary>
    void Start()
    {
        // Looks up the DilManager on the GameObject of the inspector-assigned reference. If dil
        // already points at that component, the result is the same object.
        dil = dil.GetComponent<DilManager>();

        // Schedules a second pass 0.1 seconds later, so labels pick up any DilManager values
        // changed after this frame. The string must match the method name exactly. Renaming konrol
        // without updating it stops only this delayed pass.
        Invoke("konrol", 0.1f);
        // Runs the first pass at once, so labels are filled from the first frame instead of
        // waiting for the delayed call.
        konrol();

    }

    /// <summary>
    /// Reads DilManager fields and writes them to the labels. It can be called any number of times:
    /// each call simply overwrites every label with the current strings.
    /// </summary>
    void konrol()
    {

        // Prefixing "" makes the right side a string concatenation. A null entry becomes an empty
        // label instead of null, and a non-string field would be turned into text with ToString.
        hikaye.text = "" + dil.hikaye;
        demirci.text = "" + dil.demirci;
        market.text = "" + dil.market;
        zindan.text = "" + dil.zindan;
        basla.text = "" + dil.basla;

        // The header label repeats dil.demirci rather than having its own entry.
        demircianabaslik.text = "" + dil.demirci;
        atak.text = "" + dil.atak;
        defans.text = "" + dil.defans;

        ejderha.text = "" + dil.ejderha;
        ejderhaatak.text = "" + dil.atak;
        market2.text = "" + dil.market;

        uyari.text = "" + dil.uyari;

        // uyari5 sits with the yeterlimiktardayok and kristalileal pairs. Each pair shows one
        // entry twice.
        uyari5.text = "" + dil.uyari;
        yeterlimiktardayok.text = "" + dil.yeterlimiktardayok;
        yeterlimiktardayok2.text = "" + dil.yeterlimiktardayok;
        kristalileal.text = "" + dil.kristalileal;
        kristalileal2.text = "" + dil.kristalileal;

        uyari2.text = "" + dil.uyari;
        zindanuyari.text = "" + dil.zindanuyari;
        hayvanuyari.text = "" + dil.hayvanuyari;

        uyari3.text = "" + dil.uyari;
        orumcekzindani.text = "" + dil.orumcekzindani;
        zindanagir.text = "" + dil.zindanagir;
        envanter.text = "" + dil.envanter;

        uyari4.text = "" + dil.uyari;
        kaynaklaryetersiz.text = "" + dil.kaynaklaryetersiz;
        yukseltmeyapmak.text = "" + dil.yukseltmeyapmak;

        ekle.text = "" + dil.ekle;

        levelup.text = "" + dil.levelup;
        ejderinkildiacildi.text = "" + dil.ejderinkildiacildi;
        zindaninkilidiacildi.text = "" + dil.zindaninkilidiacildi;

        tamam.text = "" + dil.tamam;
        settings.text = "" + dil.settings;
        languange.text = "" + dil.languange;
        backgroundsound.text = "" + dil.backgroundsound;
        sfxsound.text = "" + dil.sfxsound;
        loading.text = "" + dil.loading;

        // Both level-entry labels take entries named differently from the fields: dil.level and
        // dil.devamet.
        levelGirisBaslik.text = "" + dil.level;
        LevelGisirisButon.text = "" + dil.devamet;
        simdiaktifet.text = "" + dil.simdiaktifet;
        // The 1 and 2 variants of each special-offer title show the same string.
        ozeleffecttbaslik1.text = "" + dil.ozeleffecttbaslik;
        ozeleffecttbaslik2.text = "" + dil.ozeleffecttbaslik;
        ozel2xbaslik1.text = "" + dil.ozel2xbaslik;
        ozel2xbaslik2.text = "" + dil.ozel2xbaslik;

        // Reuses dil.tamam, the same text as the tamam label above.
        dilmenusuok.text = "" + dil.tamam;

        kat.text = "" + dil.kat;
        unlock.text = "" + dil.unlock;
        // dragon repeats dil.ejderha, already shown by ejderha.
        dragon.text = "" + dil.ejderha;
        sinirliteklif.text = "" + dil.sinirliteklif;

        like.text = "" + dil.like;
        follow.text = "" + dil.follow;
        info.text = "" + dil.info;
        infoaciklama.text = "" + dil.infoaciklama;
        alimlarigeriyukle.text = "" + dil.alimlarigeriyukle;

        kan.text = "" + dil.kan;
        weapon.text = "" + dil.weapon;
        pets.text = "" + dil.pets;

        // karakter is written here, before the numbered groups, not at its declaration position.
        // The write order differs from declaration order.
        karakter.text = "" + dil.karakter;

        // Sixteen assignments per group follow. Adding a seventeenth slot needs a new field, an
        // inspector link and a line here in each group.
        kusan0.text = "" + dil.equip;
        kusan1.text = "" + dil.equip;
        kusan2.text = "" + dil.equip;
        kusan3.text = "" + dil.equip;
        kusan4.text = "" + dil.equip;
        kusan5.text = "" + dil.equip;
        kusan6.text = "" + dil.equip;
        kusan7.text = "" + dil.equip;
        kusan8.text = "" + dil.equip;
        kusan9.text = "" + dil.equip;
        kusan10.text = "" + dil.equip;
        kusan11.text = "" + dil.equip;
        kusan12.text = "" + dil.equip;
        kusan13.text = "" + dil.equip;
        kusan14.text = "" + dil.equip;
        kusan15.text = "" + dil.equip;

        maxlevel0.text = "" + dil.maxlevel;
        maxlevel1.text = "" + dil.maxlevel;
        maxlevel2.text = "" + dil.maxlevel;
        maxlevel3.text = "" + dil.maxlevel;
        maxlevel4.text = "" + dil.maxlevel;
        maxlevel5.text = "" + dil.maxlevel;
        maxlevel6.text = "" + dil.maxlevel;
        maxlevel7.text = "" + dil.maxlevel;
        maxlevel8.text = "" + dil.maxlevel;
        maxlevel9.text = "" + dil.maxlevel;
        maxlevel10.text = "" + dil.maxlevel;
        maxlevel11.text = "" + dil.maxlevel;
        maxlevel12.text = "" + dil.maxlevel;
        maxlevel13.text = "" + dil.maxlevel;
        maxlevel14.text = "" + dil.maxlevel;
        maxlevel15.text = "" + dil.maxlevel;

        atak0.text = "" + dil.atak;
        atak1.text = "" + dil.atak;
        atak2.text = "" + dil.atak;
        atak3.text = "" + dil.atak;
        atak4.text = "" + dil.atak;
        atak5.text = "" + dil.atak;
        atak6.text = "" + dil.atak;
        atak7.text = "" + dil.atak;
        atak8.text = "" + dil.atak;
        atak9.text = "" + dil.atak;
        atak10.text = "" + dil.atak;
        atak11.text = "" + dil.atak;
        atak12.text = "" + dil.atak;
        atak13.text = "" + dil.atak;
        atak14.text = "" + dil.atak;
        atak15.text = "" + dil.atak;

        buy0.text = "" + dil.buy;
        buy1.text = "" + dil.buy;
        buy2.text = "" + dil.buy;
        buy3.text = "" + dil.buy;
        buy4.text = "" + dil.buy;
        buy5.text = "" + dil.buy;
        buy6.text = "" + dil.buy;
        buy7.text = "" + dil.buy;
        buy8.text = "" + dil.buy;
        buy9.text = "" + dil.buy;
        buy10.text = "" + dil.buy;
        buy11.text = "" + dil.buy;
        buy12.text = "" + dil.buy;
        buy13.text = "" + dil.buy;
        buy14.text = "" + dil.buy;
        buy15.text = "" + dil.buy;

        // These labels take entries with matching field names one to one.
        silahhediyeack.text = "" + dil.silahhediyeack;
        ozeleffectadi.text = "" + dil.ozeleffectadi;
        kazikadi.text = "" + dil.kazikadi;
        alevadi.text = "" + dil.alevadi;
        yildirimadi.text = "" + dil.yildirimadi;
        kilicadi.text = "" + dil.kilicadi;

        // Written last, so a throwing assignment earlier in konrol leaves this label unset.
        internetuyari.text = "" + dil.internetuyari;





    }



}
