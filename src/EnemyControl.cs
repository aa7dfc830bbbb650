/*
 * Sets an enemy's health from the saved "bolum" value and its type flags. It then runs a
 * takipKontrol loop that re-arms itself every PlayerBakmaSikligi seconds, choosing between walking
 * toward the player and attacking, and turning the enemy toward the player. The flags takip,
 * saldiriZaman and ilerlet carry that choice to FixedUpdate, which moves the body, and to the
 * attack loops, which set the animator's attack flag while ShadowKontrol.oyunaktif holds. CanDusur
 * lowers health and updates the slider and popup, and at zero or below calls oldu, which marks the
 * enemy dead and destroys it.
 */
using UnityEngine;
using UnityEngine.UI;
public class EnemyControl : MonoBehaviour
{
    public bool buyucu;
    public bool miniKarakter;
    public GameObject mini_dusman, ringeffect;
    public bool havadan;
    public bool ortaboy, buyukboy;
    public GameObject[] odul;
    public bool Okcu;
    public float okzamani;
    public Transform OKpos;
    public GameObject ok;
    public GameObject playerdetectOBJ;
    public GameObject hayalet;
    public GameObject DieEfect;
    public GameObject[] kanEffect;
    Animator anim;
    public GameObject player;
    SpriteRenderer SpR;
    Rigidbody2D rb;
    public float saldiriZamanAraligi;
    public float Speed;
    float baslangicSpeed;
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
    public bool boss;
    float buyucuCaniEksiltme;
    // Start is called before the first frame update
    void Start()
    {
        saldiriZaman = false;
        bolum = PlayerPrefs.GetInt("bolum");

        // Each later test overwrites can, so the highest threshold passed wins. Example: bolum 12
        // gives 43, then 106 past 5, then 137 past 10, and stays 137; bolum 0 gives 215.
        can = 30 + bolum + 1;
        if (bolum == 0)
        {
            can = 200+bolum + 15;
        }
        if (bolum > 5)
        {
            can = 90 + bolum + 4;
        }
        if (bolum > 10)
        {
            can = 120 + bolum + 5;
        }
        if (bolum > 15)
        {
            can = 140 + bolum + 5;
        }
        if (bolum > 20)
        {
            can = 160 + bolum + 10;
        }
        if (bolum > 25)
        {
            can = 180 + bolum + 10;
        }
        if (bolum > 30)
        {
            can = 200 + bolum + 15;
        }
        if (bolum > 35)
        {
            can = 220 + bolum + 15;
        }
        if (bolum > 40)
        {
            can = 240 + bolum + 20;
        }
        if (bolum > 45)
        {
            can = 260 + bolum + 20;
        }
        if (bolum > 50)
        {
            can = 300 + bolum + 25;
        }
        if (bolum > 60)
        {
            can = 350 + bolum + 30;
        }
        if (bolum > 70)
        {
            can = 400 + bolum + 35;
        }
        if (bolum > 80)
        {
            can = 450 + bolum + 40;
        }
        if (bolum > 90)
        {
            can = 500 + bolum + 45;
        }
        // Boss and buyucu multiply in turn, so an enemy with both gets 60 times the tier value;
        // the size multipliers are applied further down.
        if (boss)
        {
            can = can * 10;
           

        }
        if (buyucu)
        {
            can = can * 6;
        }
        playerdetectOBJ.SetActive(false);
        player = GameObject.FindWithTag("Player");
        anim = GetComponent<Animator>();
        rb = GetComponent<Rigidbody2D>();
        SpR = GetComponent<SpriteRenderer>();
        ilerlet = false;
        canli = true;
        // This first check runs before saldiriMesafesi is randomized below, so it compares against
        // the inspector value.
        takipKontrol();
        ilerlemePos = new Vector3(transform.position.x, transform.position.y,transform.position.z);
        // Float Random.Range includes both ends, so a distance of 5 becomes any value from 4 to 6.
        float yeni_saldiriMesafesi = Random.Range(saldiriMesafesi-1f, saldiriMesafesi+1f);
        saldiriMesafesi = yeni_saldiriMesafesi;
        if (ortaboy)
        {
            can = can * 1.2f;
        }
        if (buyukboy)
        {
            can = can * 1.5f;
        }
        // The slider maximum is set after the size multipliers, so the bar starts full.
        canSlider.maxValue = can;
        canSlider.value = can;





        // Computed from the final health, so each buyucu_adamCikar call costs a tenth of the
        // starting health; ten calls from full reach zero.
        buyucuCaniEksiltme = can / 10;
        baslangicSpeed = Speed;

    }

    bool saldiriZaman;
    /// <summary>
    /// Sets the attack flag and re-arms itself every saldiriZamanAraligi seconds. When saldiriZaman
    /// or ShadowKontrol.oyunaktif is false it stops without re-arming. A stop caused by oyunaktif
    /// leaves saldiriZaman true, so takipKontrol restarts the loop only after the player has left
    /// range and come back.
    /// </summary>
    void saldiriZamani()
    {
        if (saldiriZaman && ShadowKontrol.oyunaktif)
        {
            anim.SetBool("attack", true);

            Invoke("saldiriZamani", saldiriZamanAraligi);
        }
    }

    void saldiriZamani_buyucu()
    {
        if (saldiriZaman && ShadowKontrol.oyunaktif)
        {
            anim.SetBool("attack", true);

            Invoke("saldiriZamani_buyucu", saldiriZamanAraligi);
        }
    }
    /// <summary>
    /// Spawns the ring effect and one mini_dusman at this position, then charges this enemy
    /// buyucuCaniEksiltme through CanDusur, so it can die from its own call.
    /// </summary>
    public void buyucu_adamCikar()
    {
        
       

        if (ShadowKontrol.oyunaktif)
        {
            Instantiate(ringeffect,transform.position , transform.rotation);
            Instantiate(mini_dusman, transform.position, transform.rotation);
            CanDusur(buyucuCaniEksiltme);
        }
        
    }
    public void buyucu_atak_FalseEt()
    {
        anim.SetBool("attack", false);
    }

    void takipKontrol()
    {
        if (canli)
        {
            float dist = Vector3.Distance(transform.position, player.transform.position);

            if (saldiriMesafesi > dist)
            {
                takip = false;
                // The guard stops a second attack loop from being started while one is already
                // running; leaving the range cancels the pending one.
                if (!saldiriZaman)
                {
                    if (buyucu)
                    {
                        saldiriZaman = true;
                        saldiriZamani_buyucu();
                    }
                    else
                    {
                        saldiriZaman = true;
                        saldiriZamani();
                    }
                }

                anim.SetBool("walk", false);
            }
            else
            {
                saldiriZaman = false;
                CancelInvoke("saldiriZamani");
                CancelInvoke("saldiriZamani_buyucu");
                takip = true;
                anim.SetBool("attack", false);
                anim.SetBool("walk", true);
            }

            // A player to the right turns the enemy to 180 degrees about y, otherwise to 0;
            // FixedUpdate reads this rotation to pick its direction.
            Vector3 dir = player.transform.position;

            if (dir.x > transform.position.x)
            {
                transform.localRotation = Quaternion.Euler(0, 180, 0);
            }
            else
            {
                transform.localRotation = Quaternion.Euler(0, 0, 0);
            }

            Invoke("takipKontrol", PlayerBakmaSikligi);
        }
    }
    void oldu()
    {
        // Integer Random.Range excludes 100, so only 0 or 1 passes: a 2 percent chance of dropping
        // one random odul three units above, at z 0.
        int rastladi_mi = Random.Range(0, 100);
        if (rastladi_mi <= 1)
        {
            int odul_index = Random.Range(0, odul.Length);

            Instantiate(odul[odul_index], new Vector3(transform.position.x, transform.position.y + 3, 0), odul[odul_index].transform.rotation);
        }

        // Only enemies without miniKarakter add to ShadowKontrol.dusmanOlum, so minis are not
        // counted.
        if (!miniKarakter)
        {
            ShadowKontrol.dusmanOlum++;
        }
        Speed = 0;
        canli = false;
        anim.SetBool("attack", false);
       
        // Changing the tag removes it from searches for "Dusman", such as the dragon's and the
        // ball's.
        gameObject.tag = "olu";
        gameObject.layer = 18;
        Instantiate(hayalet, transform.position, transform.rotation);
        if (havadan)
        {
            rb.gravityScale = 50;
        }

      
        Destroy(gameObject);
    }
    void colorBlack()
    {
    }
    public void OKcikar()
    { 

        // Clearing attack before spawning means one arrow per time the attack flag is set.
        if (canli && anim.GetBool("attack"))
        {
            anim.SetBool("attack", false);
            GameObject go = Instantiate(ok, OKpos.position, Quaternion.identity);
            if (SpR.flipX)
            {
                go.transform.rotation = Quaternion.Euler(0, 180, 0);
            }
            else
            {
                go.transform.rotation = Quaternion.Euler(0, 0, 0);
            }
         
        }
    }
    public void CanDusur(float candus)
    {
        if (canli)
        {
            // Blood effects appear only for non-mini enemies, and only when the saved "kan" value
            // is 0.
            can = can - candus;

            if (!miniKarakter)
            {
                if (PlayerPrefs.GetInt("kan") == 0)
                {
                    int herhaleBul = Random.Range(0, kanEffect.Length);
                    kanyeri = new Vector3(transform.position.x, transform.position.y + 2, transform.position.z);
                    Instantiate(kanEffect[herhaleBul], kanyeri, Quaternion.identity);
                }
            }
            
             Invoke("colorBlack", 0.2f);
            canSlider.value = can;
                  // The popup shows the damage taken.
                  DamagePopUp.ShowMessage("-" + candus, transform.position);
            int hasarAraligi = Random.Range(20, 30);

            // Example: can 10 hit for 25 ends at -15; oldu runs, and the slider is forced to 0 so
            // the bar never shows below empty. The popup reads "-25".
            if (can <= 0)
            {
                
                oldu();
                canSlider.value = 0;
            }
        }
    }
    /// <summary>
    /// Sets a target 2 units left of the current x. FixedUpdate then eases toward it over about 0.2
    /// seconds, but only while takip and canli hold.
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
                // One 0.5 second timer ends the slide.
                if (!IsInvoking("ilerletdurdur"))
                {
                    Invoke("ilerletdurdur", 0.5f);
                }
            }
            if (!ilerlet)
            {
                // This is the quaternion's y component, not an angle: 0 for Euler(0,0,0) and 1 for
                // Euler(0,180,0). So a player to the left uses movex times Speed, and one to the
                // right uses its negation; vertical velocity is always zeroed here.
                if (transform.localRotation.y == 0)
                {
                    rb.velocity = new Vector2(movex * Speed, 0);
                }
                else
                {
                    rb.velocity = new Vector2(movex * -Speed, 0);
                }
            }

        }
        else if (havadan)
        {
            // When not chasing, an enemy with havadan has its velocity zeroed every physics step,
            // so it does not keep its last velocity.
            rb.velocity = new Vector2(0, 0);
        }

    }
    public void coliderAc()
    {
        playerdetectOBJ.SetActive(true);
    }
    /// <summary>
    /// Also clears the attack flag along with hiding playerdetectOBJ.
    /// </summary>
    public void coliderKapa()
    {
        playerdetectOBJ.SetActive(false);
        anim.SetBool("attack", false);
    }
}
