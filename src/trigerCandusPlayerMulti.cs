/*
 * Player hitbox for Multi targets. Start adds the active weapon's "s<index>atak" bonus to the base
 * attack and deactivates the hitbox. Each trigger entry deals that damage to the target's Multi
 * component, with a 3-in-200 chance of a fivefold critical that spawns kritikobj and shows the
 * critical canvas for one second. It then plays the multiplayer hit sound.
 */
using UnityEngine;

public class trigerCandusPlayerMulti : MonoBehaviour
{

    public bool yukari = false, assagi = false, ileri = false;
    private float guc;
    private bool zamanla = false;
    public GameObject kritikcanvas, kritikobj;


    // Use this for initialization
    void Start()
    {
        zamanla = false;
        guc = PlayerPrefs.GetFloat("atak");
        string gucler = "s" + PlayerPrefs.GetInt("aktifsilah").ToString() + "atak";
        guc += PlayerPrefs.GetFloat(gucler);
        kritikcanvas.SetActive(false);
        gameObject.SetActive(false);
    }

    void kritikvar()
    {
        Instantiate(kritikobj);
        Invoke("kritikcanvaskapa", 1);
        kritikcanvas.SetActive(true);
    }
    void kritikcanvaskapa()
    {
        kritikcanvas.SetActive(false);
    }


    void OnTriggerEnter2D(Collider2D other)
    {
        zamanla = true;
        int rakam = Random.Range(0, 200);

        if (rakam <= 2)
        {
            float krit = guc * 5;
            other.gameObject.GetComponent<Multi>().CanDusur(krit);
            kritikvar();
        }
        else
            other.gameObject.GetComponent<Multi>().CanDusur(guc);
       
         ShadowKontrol_multi.Instance.HitSound();



    }
}
