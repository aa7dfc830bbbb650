/*
 * A projectile that deals damage on contact. Start scales its damage guc from the stored bolum
 * value, with a multiplier that rises in tiers, and then shrinks it for the ortaboy or buyukboy
 * flags. Update either eases it toward the player (havadan) or moves it by Speed each frame.
 */
using UnityEngine;

public class Ok : MonoBehaviour {
    public bool havadan;
    public Vector3 Speed;
    public Transform player;
    public bool ortaboy;
    public bool buyukboy;
    float guc;
    int bolum;

    /// <summary>
    /// Later checks overwrite earlier ones, so the highest tier passed wins. Example: bolum 25
    /// gives 25 × 0.25 = 6.25, which ortaboy cuts to 75%, about 4.69. If both flags are set, the
    /// 50% cut applies on top.
    /// </summary>
    void Start () {
        bolum = PlayerPrefs.GetInt("bolum");
        guc = bolum * 0.2f;
        if (bolum > 5)
        {
            guc = bolum * 0.21f;
        }
        if (bolum > 10)
        {
            guc = bolum * 0.22f;
        }
        if (bolum > 20)
        {
            guc = bolum * 0.25f;
        }
        if (bolum > 30)
        {
            guc = bolum * 0.27f;
        }
        if (bolum > 40)
        {
            guc = bolum * 0.3f;
        }
        if (bolum > 50)
        {
            guc = bolum * 0.32f;
        }
        if (bolum > 60)
        {
            guc = bolum * 0.33f;
        }
        if (bolum > 70)
        {
            guc = bolum * 0.34f;
        }
        if (bolum > 80)
        {
            guc = bolum * 0.35f;
        }
        if (bolum > 90)
        {
            guc = bolum * 0.36f;
        }
        if (ortaboy==true)
        {
            float normalize = guc / 100;
            float car = normalize * 75;
            guc = car;
        }
        if (buyukboy==true)
        {
            float normalize = guc / 100;
            float car = normalize * 50;
            guc = car;
        }
     player= GameObject.FindWithTag("Player").transform;
    }
    /// <summary>
    /// Every trigger contact calls canDusur on the other object's ShadowKontrol with guc, then
    /// destroys the projectile.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {
        other.gameObject.GetComponent<ShadowKontrol>().canDusur(guc);
        Destroy(gameObject);
    }
    void Update()
    {
        if (havadan)
        {
// Lerp with factor deltaTime × 3 closes a share of the gap each frame while keeping its own z.
transform.localPosition = Vector3.Lerp(transform.localPosition, new Vector3(player.position.x,player.position.y,transform.localPosition.z), Time.deltaTime * 3);

        }
        else {
        
transform.Translate(Speed.x, Speed.y, Speed.z);
        }
       

    }
}
