/*
 * Element-weapon hitbox against Multi targets. Start fixes the strength at 70 percent of the
 * stored attack plus each enabled element's bonus; for example, 100 with only kilic enabled and a
 * "kilicgucu" of 10 gives 80. Each trigger entry deals that strength without knockback and plays
 * the multiplayer hit sound.
 */
using UnityEngine;

public class trigerCandusMulti : MonoBehaviour {

    private float guc;
    private bool zamanla = false;
    public bool mizrak = false, kilic = false, yildirim = false, alev = false;
    // Use this for initialization
    void Start()
    {
        zamanla = false;
        guc = PlayerPrefs.GetFloat("atak") / 100;
        guc = guc * 70; 

        if (mizrak)
            guc = guc + PlayerPrefs.GetFloat("mizrakgucu");
        if (kilic)
            guc = guc + PlayerPrefs.GetFloat("kilicgucu");
        if (yildirim)
            guc = guc + PlayerPrefs.GetFloat("yildirimgucu");
        if (alev)
            guc = guc + PlayerPrefs.GetFloat("alevgucu");
    }

    void OnTriggerEnter2D(Collider2D other)
    {

      
            zamanla = true;

            other.gameObject.GetComponent<Multi>().CanDusur(guc);






                ShadowKontrol_multi.Instance.HitSound();

            



    }

}
