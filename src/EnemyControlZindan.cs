/*
 * Drives a dungeon enemy whose health comes from the saved "zindan" value, with a random attack
 * distance and speed. A takipKontrol loop, re-armed every PlayerBakmaSikligi seconds, sets takip
 * and the animator's attack flag from the distance to the player and faces the player by flipping
 * the sprite. FixedUpdate moves the body while takip holds, and archers run an OKcikar loop.
 * CanDusur updates the slider and popup and at zero calls oldu, which counts the kill in
 * ShadowKontrolZindan.dusmanOlum and destroys the object after 3 seconds.
 */
using UnityEngine;
using UnityEngine.UI;
public class EnemyControlZindan : MonoBehaviour
{
    public bool Boss;
    public GameObject[] odul;
    public bool Okcu;
    public float okzamani;
    public Transform OKpos;
    public GameObject ok;
    public GameObject playerdetectOBJ;
    public GameObject[] hayalet;
    public GameObject DieEfect;
    public GameObject[] kanEffect;
    Animator anim;
    public GameObject player;
    SpriteRenderer SpR;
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
    public Slider canSlider;
    int bolum;
    // Start is called before the first frame update
    void Start()
    {
        bolum = PlayerPrefs.GetInt("zindan");

        // Later tests overwrite earlier ones, so the highest threshold passed wins. Example:
        // zindan 20 gives 130 + 20 + 5 = 155, while 21 drops to 100 + 21 + 10 = 131; Boss then
        // multiplies by 6.
        can = 120 +bolum+ 1;
        if (bolum > 5)
        {
            can = 120 + bolum + 4;
        }
        if (bolum > 10)
        {
            can = 130 + bolum + 5;
        }
        if (bolum > 20)
        {
            can = 100 + bolum + 10;
        }
        if (bolum > 30)
        {
            can = 100 + bolum + 15;
        }
        if (bolum > 40)
        {
            can = 100 + bolum + 20;
        }
        if (bolum > 50)
        {
            can = 100 + bolum + 25;
        }
        if (bolum > 60)
        {
            can = 100 + bolum + 30;
        }
        if (bolum > 70)
        {
            can = 100 + bolum + 35;
        }
        if (bolum > 80)
        {
            can = 100 + bolum + 40;
        }
        if (bolum > 90)
        {
            can = 100 + bolum + 45;
        }
        if (Boss)
        {
            can = can * 6;
        }
        playerdetectOBJ.SetActive(false);
        player = GameObject.FindWithTag("Player");
        anim = GetComponent<Animator>();
        SpR = GetComponent<SpriteRenderer>();
        rb = GetComponent<Rigidbody2D>();
        ilerlet = false;
        canli = true;
        // This first check uses the inspector attack distance; the randomized one applies from the
        // next call.
        takipKontrol();
        ilerlemePos = new Vector3(transform.position.x, transform.position.y, transform.position.z);
        float yeni_saldiriMesafesi = Random.Range(saldiriMesafesi-1, saldiriMesafesi +1);
        saldiriMesafesi = yeni_saldiriMesafesi;
        // Both ends are included, so a Speed of 3 becomes any value from 1 to 5.
        float yeni_speed = Random.Range(Speed - 2, Speed + 2);
        Speed = yeni_speed;
        canSlider.maxValue = can;
        canSlider.value = can;
    }
    void takipKontrol()
    {
        if (canli)
        {
            float dist = Vector3.Distance(transform.position, player.transform.position);

            if (saldiriMesafesi > dist)
            {
                takip = false;
                // The arrow loop starts only when attack was not already set, so one runs at a
                // time; it ends itself once attack clears or canli is false.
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

            // A player to the right leaves the sprite unflipped, otherwise it flips; flipX then
            // steers both the arrows and the movement.
            if (dir.x > transform.position.x)
            {
                SpR.flipX= false;
            }
            else
            {
                SpR.flipX = true;
            }





            Invoke("takipKontrol", PlayerBakmaSikligi);
        }
    }
    void oldu()
    {
        ShadowKontrolZindan.dusmanOlum++;
        Speed = 0;
        canli = false;
        anim.SetBool("attack", false);
        anim.SetBool("die", true);
        // Retagging removes the enemy from searches for "Dusman" at once, while Destroy waits 3
        // seconds for the die animation. One random hayalet prefab spawns in its place.
        gameObject.tag = "olu";
        Destroy(gameObject, 3);
        gameObject.layer = 18;
        int herhaleBul = Random.Range(0, hayalet.Length);
        Instantiate(hayalet[herhaleBul], transform.position, Quaternion.identity);
    }
    void colorBlack()
    {
    }
    void OKcikar()
    {

        if (canli && anim.GetBool("attack"))
        {

            GameObject go = Instantiate(ok, OKpos.position, Quaternion.identity);
            if (SpR.flipX)
            {
                go.transform.rotation = Quaternion.Euler(0, 180, 0);
            }
            else
            {
                go.transform.rotation = Quaternion.Euler(0, 0, 0);
            }
            Invoke("OKcikar", okzamani);
        }
    }
    public void CanDusur(float candus)
    {
        if (canli)
        {
            can = can - candus;

            // Blood appears only when the saved "kan" value is 0.
            if (PlayerPrefs.GetInt("kan") == 0)
            {
                int herhaleBul = Random.Range(0, kanEffect.Length);
                kanyeri = new Vector3(transform.position.x, transform.position.y + 2, transform.position.z);
                Instantiate(kanEffect[herhaleBul], kanyeri, Quaternion.identity);
            }
            Invoke("colorBlack", 0.2f);
            canSlider.value = can;
              DamagePopUp.ShowMessage("-" + candus, transform.position);
            int hasarAraligi = Random.Range(20, 30);

            // Example: can 20 hit for 30 goes to -10; oldu runs, and the slider is set to 0
            // instead of a negative value.
            if (can <= 0)
            {
                
                oldu();
                canSlider.value = 0;
            }
        }
    }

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
                // flipX true, meaning a player on the left, moves by movex and movey times Speed;
                // unflipped uses their negation.
                if (SpR.flipX)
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
    public void coliderAc()
    {
        playerdetectOBJ.SetActive(true);
    }
    /// <summary>
    /// Unlike the same method in EnemyControl, this only hides playerdetectOBJ; the attack flag is
    /// left to takipKontrol.
    /// </summary>
    public void coliderKapa()
    {
        playerdetectOBJ.SetActive(false);
    }
}
