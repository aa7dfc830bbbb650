/*
 * Element-weapon hitbox for EnemyControlZindan enemies. Start sets the strength to 70 percent of
 * the stored attack plus the bonus of each enabled element. Through the static Instance that Awake
 * assigns, other code can double, halve or reset the strength. Each trigger entry deals the
 * strength, pushes the enemy sideways according to its sprite's flipX, and plays the hit sound.
 */
using UnityEngine;

public class trigerCandusZindan : MonoBehaviour
{

    private float guc;
    private bool zamanla = false;
    public bool mizrak = false, kilic = false, yildirim = false, alev = false;
    public static trigerCandusZindan Instance;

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
    public void X2atakAc()
    {
        // Strength changes stack: doubling and then halving a strength of 140 brings it back to
        // 140.
        guc = guc * 2;
    }

    public void OzelleriKapat()
    {


        // Resets to the raw "atak" value without the 70 percent scaling or element bonuses, so a
        // stored 200 becomes 200 rather than 140.
        guc = PlayerPrefs.GetFloat("atak");

    }

    public void DusukatakAc()
    {
        guc = guc / 2;
    }

    void Awake()
    {
        Instance = this;
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        
            zamanla = true;


            other.gameObject.GetComponent<EnemyControlZindan>().CanDusur(guc);
            // A flipped sprite is launched right and up; an unflipped sprite is launched left and
            // up.
            if (other.gameObject.GetComponent<SpriteRenderer>().flipX)
            {

                other.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(2, 1.2f) * Random.Range(12, 22);
            }
            else
            {


                other.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(-2, 1.2f) * Random.Range(12, 22);
            }
            ShadowKontrolZindan.Instance.HitSound();
        

    }

}
