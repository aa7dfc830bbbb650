/*
 * Runs an enemy that chases, faces and takes damage from the object tagged "Player". Start sets
 * health from the saved "bolum" value, fills the slider and starts takipKontrol. takipKontrol then
 * reschedules itself to set the chase flag and facing, and FixedUpdate reads both to set a
 * horizontal velocity. CanDusur lowers health, spawns a blood effect and a popup, and calls oldu
 * at zero, which stops movement, counts the kill and removes the object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class Canver : MonoBehaviour
{
    public GameObject[] kanEffect;

    private Animator anim;
    public GameObject player;
    public GameObject elindekibuyu;
    public GameObject lighteffect;

    private Rigidbody2D rb;
    public int canvermearalıgi;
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
    public static bool ilerlet;
    float xVelocity;

    public Slider canSlider;
    int bolum;

    void Start()
    {
        elindekibuyu.SetActive(false);
        lighteffect.SetActive(false);
        bolum = PlayerPrefs.GetInt("bolum");

        // Each later threshold overwrites can, so the highest one passed wins: bolum 0 gives 31,
        // bolum 7 gives 50+7+4=61, and bolum 25 gives 100+25+10=135.
        can = 30 + bolum + 1;
        if (bolum > 5)
        {
            can = 50 + bolum + 4;
        }

        if (bolum > 10)
        {
            can = 80 + bolum + 5;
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
        // The player must be found before takipKontrol runs, because that method reads its
        // position right away.
        player = GameObject.FindWithTag("Player");
        anim = GetComponent<Animator>();
        rb = GetComponent<Rigidbody2D>();
        ilerlet = false;
        canli = true;
        takipKontrol();
        ilerlemePos = new Vector3(transform.position.x, transform.position.y, transform.position.z);
        // The slider's maximum is the starting health, so the values CanDusur sets later show the
        // fraction left.
        canSlider.maxValue=can;
        canSlider.value = can;
    }
    /// <summary>
    /// While the player is within range (takip false), this turns the light on, reschedules itself
    /// every canvermearalıgi seconds and has canvermekapa turn the light off one second later; once
    /// takip turns true the chain stops until takipKontrol starts it again.
    /// </summary>
    void caneklemeac()
    {
        if (!takip)
        {
            lighteffect.SetActive(true);
            Invoke("caneklemeac", canvermearalıgi);
            Invoke("canvermekapa", 1);
        }
    }
    void canvermekapa()
    {
        lighteffect.SetActive(false);
        
    }
    void takipKontrol()
    {
       if(canli)
        {
            float uzaklik = Vector3.Distance(transform.position, player.transform.position);
            // A player closer than saldiriMesafesi stops the chase; at that distance or farther
            // the enemy moves.
            if (saldiriMesafesi > uzaklik)
            {
                takip = false;
            }
            else
            {
                takip = true;
            }
            Vector3 hedef = player.transform.position;

            // Yaw 0 faces right and 180 faces left; FixedUpdate reads this rotation to pick the
            // sign of the velocity.
            if (hedef.x > transform.position.x)
            {
                transform.localRotation = Quaternion.Euler(0, 0, 0);
            }
            else
            {
                transform.localRotation = Quaternion.Euler(0, 180, 0);
            }
            // The loop keeps going only while canli is true, so it ends after oldu.
            Invoke("takipKontrol", PlayerBakmaSikligi);
            // One heal chain at a time; caneklemeac reschedules itself while in range.
            if (!IsInvoking("caneklemeac"))
            {
                caneklemeac();
            }
        }
    
      
    }

    void oldu()
    {
        lighteffect.SetActive(false);
        elindekibuyu.SetActive(false);
        
        ShadowKontrol.dusmanOlum++;
        Speed = 0;
        canli = false;
        anim.SetBool("die", true);
        // The object's tag changes, so searches by its old tag no longer find it, and the object
        // is removed three seconds later.
        this.gameObject.tag = "olu";
        Destroy(this.gameObject, 3f);
        this.gameObject.layer = 18;
        rb.gravityScale = 50;
    }

    public void CanDusur(float candus)
    {

        // Hits taken after death are ignored because oldu clears canli.
        if(canli)
        {
            can = can - candus;
            int iEffect = Random.Range(0, kanEffect.Length);
            kanyeri = new Vector3(transform.position.x, transform.position.y + 2, transform.position.z);

            Instantiate(kanEffect[iEffect], kanyeri, Quaternion.identity);
            Invoke("colorBlack", 0.2f);
            canSlider.value = can;
            DamagePopUp.ShowMessage("-" + candus, transform.position);
            int hasar = Random.Range(20, 30);


            if (can <= 0)
            {
                oldu();
                // The slider is set to 0 so that overkill damage never shows a negative value.
                canSlider.value = 0;
            }
        }
       
    }
    void FixedUpdate()
    {
        if (takip&&canli)
        {
            // movex scales Speed, and the facing alone chooses the direction.
            if (transform.localRotation.y == 0)
            {
                rb.velocity = new Vector2(movex * Speed, 0);

            }
            else
            {
                rb.velocity = new Vector2(movex * -Speed, 0);
            }

           
        }
        else
        {
            // Both components are zeroed each physics step while the enemy is idle or dead.
            rb.velocity = new Vector2(0, 0);
        }


    }

    public void coliderAc()
    {
    }
    public void coliderKapa()
    {
    }

    public void solaKay()
    {
    }

    public void sagaKay()
    {
    }



    void ilerletdurdur()
    {
        // ilerlet is static, so clearing it affects every Canver.
        ilerlet = false;
    }


}
