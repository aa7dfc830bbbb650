/*
 * Sets this scene's UI Text labels from a DilManager once at start: Start resolves the DilManager
 * from the assigned field and calls kontrol, which copies strings into the labels. Some labels
 * reuse strings, for example kartdusukatak shows the same atak string as kartatak, and oldun2
 * shows bolumtamamlandi rather than oldun.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Textler3 : MonoBehaviour
{
    public DilManager dil;
    public Text kat1, kat2, pausedevam, pauseyeniden, pauseanamenu, pause, oldun, kazandiklarin, kazandiginkristal, kazandigintoz, tamam, kartsonrasidevam, kartsecin, kartspecial, kartguc, kartatak, kartdefans, kartdusukatak, kartenemyatak,
        loadingtext, oldun2, kazandiklarin2, kazandiginkristal2;

    private void Start()
    {
        // The dil field must be assigned in the Inspector; if it is null, this throws before any
        // label is filled.
        dil = dil.GetComponent<DilManager>();
        kontrol();
    }

    private void kontrol()
    {
        kat1.text = "" + dil.kat;
        kat2.text = "" + dil.kat;
        pausedevam.text = "" + dil.devam;
        pauseyeniden.text = "" + dil.yenidenoyna;
        pauseanamenu.text = "" + dil.anamenu;
        pause.text = "" + dil.pauseText;
        oldun.text = "" + dil.oldun;
        kazandiklarin.text = "" + dil.kazandiklarin;
        kazandiginkristal.text = "" + dil.kazandiginkristal;
        kazandigintoz.text = "" + dil.kazanilanyildiztozu;
        tamam.text = "" + dil.tamam;
        kartsonrasidevam.text = "" + dil.basla;
        kartsecin.text = "" + dil.kartsecin;
        kartspecial.text = "" + dil.special;
        kartguc.text = "" + dil.guc;
        kartatak.text = "" + dil.atak;
        kartdefans.text = "" + dil.defans;
        kartdusukatak.text = "" + dil.atak;
        kartenemyatak.text = "" + dil.enemyatak;
        loadingtext.text = "" + dil.loading;
        oldun2.text = "" + dil.bolumtamamlandi;
        kazandiklarin2.text = "" + dil.kazandiklarin;
        kazandiginkristal2.text = "" + dil.kazandiginkristal;
    }
}
