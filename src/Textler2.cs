/*
 * Fills a scene's UI Text labels with strings from a DilManager once, when the component starts.
 * Start resolves the DilManager and then calls kontrol, which copies each string into its label.
 * Labels are not refreshed afterwards, so a later change to the DilManager's strings won't show
 * until the component starts again. Several labels share one string, such as the three videoizle
 * labels.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Textler2 : MonoBehaviour
{
    public DilManager dil;
    public Text bossalarm, pauseBaslikText, PauseDevamText, PauseYenidenText, PauseAnamenuText, bolumtamamlandi, alantemizlendi, kazanılanseviyepuani, kazanılanseviyepuani2,kazanilanaltin, kazanilanaltin2,
        kazanilanyildiztozu, tamam,bolumtamamlandi2, altin, can, guc, videoizle1, videoizle2, videoizle3, yeniden, menu, ileri, basarisiz, devamet, devamet2, can2, guc2, videoizle4, videoizle5, yeniden2, menu2, loadingtext,
        unlockenemy, extrauyari, extrauyaribaslik, bolum2hediyeack, bolum3hediyeack, bolum6hediyeack;

    private void Start()
    {
        // The dil field must be assigned in the Inspector, because GetComponent is called on it;
        // if it is null this line throws and no label is set.
        dil = dil.GetComponent<DilManager>();
        kontrol();
    }

    private void kontrol()
    {
        // Prefixing "" turns a null string from the DilManager into an empty label, so the label
        // never gets null.
        pauseBaslikText.text = "" + dil.pauseText;
        PauseDevamText.text = "" + dil.devam;
        PauseYenidenText.text = "" + dil.yenidenoyna;
        PauseAnamenuText.text = "" + dil.anamenu;
        bossalarm.text = "" + dil.bossalarm;
        bolumtamamlandi.text = "" + dil.bolumtamamlandi;
        alantemizlendi.text = "" + dil.alantemizlendi;
        kazanılanseviyepuani.text = "" + dil.kazanılanseviyepuani;
        kazanılanseviyepuani2.text = "" + dil.kazanılanseviyepuani;
        kazanilanaltin.text = "" + dil.kazanilanaltin;      
        kazanilanaltin2.text = "" + dil.kazanilanaltin;
        kazanilanyildiztozu.text = "" + dil.kazanilanyildiztozu;
        tamam.text = "" + dil.tamam;
        // The second completion panel reuses the same bolumtamamlandi string as the first.
        bolumtamamlandi2.text = "" + dil.bolumtamamlandi;
        altin.text = "" + dil.altin_K;
        can.text = "" + dil.can;
        guc.text = "" + dil.guc;

        videoizle1.text = "" + dil.videoizle;
        videoizle2.text = "" + dil.videoizle;
        videoizle3.text = "" + dil.videoizle;

        yeniden.text = "" + dil.yeniden;
        menu.text = "" + dil.menu;
        ileri.text = "" + dil.ileri;

        // PlayerPrefs.GetInt returns 0 when the "bolum" key was never saved, so a missing key also
        // shows the fixed "Boss Arena" title; any other value shows the localized basarisiz text.
        if (PlayerPrefs.GetInt("bolum") == 0)
        {
            basarisiz.text = "Boss Arena";
        }
        else
        {
            basarisiz.text = "" + dil.basarisiz;
        }
        
        devamet.text = "" + dil.devamet;
        devamet2.text = "" + dil.devamet; ;
        can2.text = "" + dil.can;
        guc2.text = "" + dil.guc;

        videoizle4.text = "" + dil.videoizle;
        videoizle5.text = "" + dil.videoizle;

        yeniden2.text = "" + dil.yeniden;
        menu2.text = "" + dil.menu;

        loadingtext.text = "" + dil.loading;

        unlockenemy.text = "" + dil.unlockenemy;

        extrauyari.text = "" + dil.extrauyari;
        extrauyaribaslik.text = "" + dil.extrauyaribaslik;

        bolum2hediyeack.text = "" + dil.bolum2hediyeack;
        bolum3hediyeack.text = "" + dil.bolum3hediyeack;
        bolum6hediyeack.text = "" + dil.bolum6hediyeack;
    }
}
