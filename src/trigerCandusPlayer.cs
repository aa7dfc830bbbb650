/*
 * Player weapon hitbox for EnemyControl enemies. Start adds the active weapon's attack bonus to
 * the base attack, hides the critical-hit canvas and deactivates the hitbox. Each trigger entry
 * deals damage, sometimes a fivefold critical that spawns kritikobj and shows the canvas for one
 * second. It then launches any enemy that is not buyucu in the direction the yukari, assagi and
 * ileri flags select.
 */
using UnityEngine;

public class trigerCandusPlayer : MonoBehaviour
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
        // Builds the bonus key from the active weapon index; for example, index 3 reads "s3atak".
        string gucler = "s" + PlayerPrefs.GetInt("aktifsilah").ToString() + "atak";
        guc += PlayerPrefs.GetFloat(gucler);
        kritikcanvas.SetActive(false);
        // Trigger callbacks only run while the object is active, so the hitbox deals no damage
        // until it is enabled again.
        gameObject.SetActive(false);
    }

    void kritikvar()
    {
        Instantiate(kritikobj);
        // Invoke finds the method by name, so renaming kritikcanvaskapa stops the canvas from
        // hiding. Invoke also counts scaled time.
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

            // Random.Range(0, 200) returns 0 to 199, so 0, 1 and 2 give a 3-in-200 critical
            // chance; for example, a guc of 40 then deals 200.
            if (rakam <= 2)
            {
                float krit = guc * 5;
                other.gameObject.GetComponent<EnemyControl>().CanDusur(krit);
                kritikvar();
            }
            else
            other.gameObject.GetComponent<EnemyControl>().CanDusur(guc);
            if (!other.gameObject.GetComponent<EnemyControl>().buyucu)
            {
                // The flags are checked in sequence, so when more than one is set, the last
                // matching block's velocity is the one that stays.
                if (yukari)
                {
                    Quaternion dondu = other.gameObject.transform.localRotation;
                    if (dondu.y == 0f)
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
                    Quaternion dondu = other.gameObject.transform.localRotation;
                    if (dondu.y == 0f)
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
                    if (other.gameObject.transform.localRotation.y == 0)
                    {
                        other.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(2, 0) * Random.Range(12, 22);
                    }
                    else
                    {

                        other.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(-2, 0) * Random.Range(12, 22);
                    }
                }
            }
            ShadowKontrol.Instance.HitSound();



    }
}
