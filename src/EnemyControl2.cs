/*
 * Drives a simpler enemy whose health comes from the inspector. A takipKontrol loop, re-armed
 * every PlayerBakmaSikligi seconds, sets takip and the animator's attack flag from the player's
 * distance and stores the facing in Rot. While takip holds, FixedUpdate moves the body in both x
 * and y, and archers run a separate OKcikar loop. CanDusur calls oldu at zero health, which plays
 * the die animation and destroys the object after 3 seconds.
 */
using UnityEngine;

public class EnemyControl2 : MonoBehaviour
{

    public bool Okcu;
    public float okzamani;
    public Transform OKpos;
    public GameObject ok;
    public GameObject DieEfect;
    public GameObject[] kanEffect;
    Animator anim;
    public GameObject player;
   
    Rigidbody2D rb;
    public float Speed;
    public float movex;
    public float movey;
    public float can;
    public float saldiriMesafesi;
    public float PlayerBakmaSikligi;
    Vector3 kanyeri;
    bool takip;
    bool canli;
    Vector3 ilerlemePos;
    public bool ilerlet;
    float xVelocity;
    Vector2 Rot = Vector2.zero;
    // Start is called before the first frame update
    void Start()
    {
        player = GameObject.FindWithTag("Player");
        anim = GetComponent<Animator>();
        rb = GetComponent<Rigidbody2D>();
        ilerlet = false;
        canli = true;
        takipKontrol();

        ilerlemePos = new Vector3(transform.position.x, transform.position.y, transform.position.z);

    }
    void takipKontrol()
    {
        if (canli)
        {
            float dist = Vector3.Distance(transform.position, player.transform.position);

            if (saldiriMesafesi > dist)
            {
                takip = false;
                // The arrow loop starts only when attack was not already set, so staying in range
                // does not stack loops; OKcikar ends itself once attack clears or the enemy dies.
                if (!anim.GetBool("attack") && Okcu)
                {
                    Invoke("OKcikar", okzamani);
                }
                anim.SetBool("attack", true);
            }
            else
            {
                takip = true;
                anim.SetBool("attack", false);
            }

            Vector3 dir = player.transform.position;

            // A player to the right sets Rot.y to 0, otherwise 180; both OKcikar and FixedUpdate
            // read Rot.y.
            if (dir.x > transform.position.x)
            {
                Rot.y = 0;
                transform.localRotation = Quaternion.Euler(Rot);
            }
            else
            {
                Rot.y = 180;
                transform.localRotation = Quaternion.Euler(Rot);
            }

            Invoke("takipKontrol", PlayerBakmaSikligi);
        }
    }
    void oldu()
    {
        Speed = 0;
        canli = false;
        anim.SetBool("attack", false);
        anim.SetBool("die", true);
        // The object stays for 3 seconds so the die animation can play, and disabling the collider
        // stops further contacts during that time.
        Destroy(gameObject, 3);
        Destroy(rb);
        rb.gravityScale = 0;
        GetComponent<BoxCollider2D>().enabled = false;
    }
    void colorBlack()
    {
    }
    void OKcikar()
    {

        if (canli && anim.GetBool("attack"))
        {

            GameObject go = Instantiate(ok, OKpos.position, Quaternion.identity);
            if (Rot.y == 180)
            {
                go.transform.rotation = Quaternion.Euler(0, 180, 0);
            }
            else
            {
                go.transform.rotation = Quaternion.Euler(0, 0, 0);
            }
            Invoke("OKcikar",okzamani);
        }
    }
    public void CanDusur(float candus)
    {
        if (canli)
        {
            can = can - candus;
            // Blood spawns on every hit here, with no saved setting checked, so kanEffect needs at
            // least one element.
            int herhaleBul = Random.Range(0, kanEffect.Length);
            kanyeri = new Vector3(transform.position.x, transform.position.y + 2, transform.position.z);
            Instantiate(kanEffect[herhaleBul], kanyeri, Quaternion.identity);
            if (can <= 0)
            {
              
                oldu();
            }
        }
    }

    /// <summary>
    /// Sets a slide target 2 units left. FixedUpdate eases toward it, and the first frame of the
    /// slide schedules ilerletdurdur to end it after 0.5 seconds.
    /// </summary>
    public void solaKay()
    {
        ilerlemePos.x = transform.position.x - 2;
        ilerlet = true;
    }
    public void sagaKay()
    {
        ilerlemePos.x = transform.position.x + 2;
        ilerlet = true;
    }
    void ilerletdurdur()
    {
        ilerlet = false;
    }
    private void FixedUpdate()
    {
        if (takip && canli)
        {

            if (ilerlet)
            {
                float xx = transform.position.x;
                xx = Mathf.SmoothDamp(transform.position.x, ilerlemePos.x, ref xVelocity, 0.2f);
                transform.position = new Vector3(xx, transform.position.y, transform.position.z);
                if (!IsInvoking("ilerletdurdur"))
                {
                    Invoke("ilerletdurdur", 0.5f);
                }
            }
            if (!ilerlet)
            {
                // Rot.y 180, meaning a player on the left, moves by movex and movey times Speed;
                // Rot.y 0 uses their negation.
                if (Rot.y == 180)
                {
                    rb.velocity = new Vector2(movex * Speed, movey * Speed);
                }
                else
                {
                    rb.velocity = new Vector2(movex * -Speed, movey * -Speed);
                }
            }

        }

    }
}
