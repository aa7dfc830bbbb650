/*
 * Damages enemies that enter this trigger. Start sets the hit strength once, from the stored
 * attack value plus a bonus for each enabled element flag. OnTriggerEnter2D passes that strength
 * to the enemy's EnemyControl, knocks back any enemy that is not buyucu, and plays the hit sound.
 */
using UnityEngine;

public class trigerCandus : MonoBehaviour {
    private float guc;
    private bool zamanla = false;
    public bool mizrak = false, kilic = false, yildirim = false, alev = false;



    void Start()
    {
        zamanla = false;
        // Uses 70 percent of the stored "atak" value; for example, 200 gives 140 before the
        // element bonuses are added.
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


            other.gameObject.GetComponent<EnemyControl>().CanDusur(guc);
            if (!other.gameObject.GetComponent<EnemyControl>().buyucu)
            {
                // A rotation y of zero launches the enemy right and up, and any other value
                // launches it left and up. The integer Random.Range excludes 22, so the multiplier
                // is 12 to 21.
                if (other.gameObject.transform.localRotation.y == 0)
                {
                    other.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(2, 1.2f) * Random.Range(12, 22);
                }
                else
                {

                    other.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(-2, 1.2f) * Random.Range(12, 22);
                }
            }
            ShadowKontrol.Instance.HitSound();


    }

}
