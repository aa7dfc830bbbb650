/*
 * Player hitbox for EnemyControlZindan enemies. Start adds the active weapon's bonus to the base
 * attack, hides the critical canvas and deactivates the hitbox. Through the static Instance that
 * Awake assigns, other code can double, halve or reset the strength. Each trigger entry deals
 * damage with a 3-in-200 chance of a fivefold critical, knocks the enemy per the yukari, assagi
 * and ileri flags using the sprite's flipX for direction, and plays the hit sound.
 */
using UnityEngine;

public class trigerCandusZindanPlayer : MonoBehaviour
{

    public bool yukari = false, assagi = false, ileri = false;
    private float guc;
    private bool zamanla = false;
    public GameObject kritikcanvas, kritikobj;
    public static trigerCandusZindanPlayer Instance;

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
    public void X2atakAc()
    {
        guc = guc * 2;
    }

    public void OzelleriKapat()
    {


        // Also drops the weapon bonus: a base of 50 plus an "s2atak" of 30 resets to 50, not 80.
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
    void kritikvar()
    {
        Instantiate(kritikobj);
        // Invoke counts scaled time, so the canvas only hides one game second later.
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

            // rakam is 0 to 199, so a critical happens on 0 to 2; a guc of 80 then deals 400.
            if (rakam <= 2)
            {
                float krit = guc * 5;
                other.gameObject.GetComponent<EnemyControlZindan>().CanDusur(krit);
                kritikvar();
            }
            else
            other.gameObject.GetComponent<EnemyControlZindan>().CanDusur(guc);
            // With several flags set, the last matching block overwrites the velocity; ileri wins
            // over assagi and yukari.
            if (yukari)
            {
                if (other.gameObject.GetComponent<SpriteRenderer>().flipX)
                {
                    other.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 3.2f) * Random.Range(12, 22);
                }
                else
                {
                    other.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 3.2f) * Random.Range(12, 22);
                }

            }
            if (assagi)
            {
                if (other.gameObject.GetComponent<SpriteRenderer>().flipX)
                {
                    other.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(2, 1.2f) * Random.Range(12, 22);
                }
                else
                {

                    other.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(-2, 1.2f) * Random.Range(12, 22);
                }
            }
            if (ileri)
            {
                // A flipped sprite is pushed right and an unflipped one left, both with no
                // vertical speed.
                if (other.gameObject.GetComponent<SpriteRenderer>().flipX)
                {
                    other.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(2, 0) * Random.Range(12, 22);
                }
                else
                {

                    other.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(-2, 0) * Random.Range(12, 22);
                }
            }
            ShadowKontrolZindan.Instance.HitSound();
        

    }
}
