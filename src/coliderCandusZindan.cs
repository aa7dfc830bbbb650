/*
 * Applies the saved attack value as damage to each object its particles hit. It throws that object
 * sideways, to +x when its sprite is flipped and to -x otherwise, logs the contact and plays the
 * hit sound through ShadowKontrolZindan.Instance.
 */
using UnityEngine;

public class coliderCandusZindan : MonoBehaviour
{
    float guc;
    bool zamanla;

    private void Start()
    {
        zamanla = false;
        // A missing key gives 0, so CanDusur receives 0 while the knockback still applies.
        guc = PlayerPrefs.GetFloat("atak");
    }

    void OnParticleCollision(GameObject other)
    {
        Debug.Log("partikül temas");
        zamanla = true;
        other.gameObject.GetComponent<EnemyControlZindan>().CanDusur(guc);

        if (other.gameObject.GetComponent<SpriteRenderer>().flipX)
        {
            other.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(2f, 1.2f) * Random.Range(12,22);
        }
        else
        {
            other.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(-2f, 1.2f) * Random.Range(12, 22);
        }
        ShadowKontrolZindan.Instance.HitSound();
    }
}
