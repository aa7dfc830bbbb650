using UnityEngine;
using System.Collections;
using ControlFreak2;

public class Warrior : MonoBehaviour {

	[HideInInspector]
	public bool facingRight = true;	// For determining which way the warriors is currently facing.
	[HideInInspector]
	public bool jump = false;				// Condition for whether the Warriors should jump.
    private float xVelocity;
	
	public float moveForce = 365f;			// Amount of force added to move the warriors left and right.
	public float maxSpeed = 5f;				// The fastest the  warriors can travel in the x axis.
	public float jumpForce = 1000f;			// Amount of force added when the warriors jumps.
	
	// Taunting sounds
	public float tauntProbability = 50f;	// Chance of a taunt happening.
	public float tauntDelay = 1f;			// Delay for when the taunt should happen.

    private Animator anim;
    private int tauntIndex;
    private Transform groundCheck;
    private bool grounded;
    private Rigidbody2D rb;
    int vursecim;
    bool ilerlemevar;
    Vector3 ilerlemePos;
    public GameObject ilerlemeColiderSol;
    public GameObject ilerlemekoliderSag;
    public GameObject tekkolider;
    public GameObject[] Effect;
    int effectSec;
    int maxEffextSay;
    public Transform EffectPoint;
    /// <summary>
    /// Effect needs at least 8 entries, because vur_1 indexes it with vursecim - 1 and vursecim
    /// runs 1..8.
    /// </summary>
    void Start()
    {
        tekkolider.SetActive(false);
        ilerlemevar = false;
        vursecim = 1;
        this.anim = GetComponent<Animator>();
        this.rb = GetComponent<Rigidbody2D>();
        maxEffextSay = Effect.Length;
        effectSec = 0;
        ilerlemePos = new Vector3(transform.position.x, transform.position.y, transform.position.z);
    }
    /// <summary>
    /// Awake runs before Start, so the child named "groundCheck" must exist before FixedUpdate uses
    /// it.
    /// </summary>
    void Awake()
	{
		// Setting up references.
		groundCheck = transform.Find("groundCheck");
	}

    #region anim
    /// <summary>
    /// Resetting Vur to 0 lets Update start the next move and lets FixedUpdate drive movement
    /// again.
    /// </summary>
    public void vur_0()
    {
        anim.SetInteger("Vur", 0);

    }
    public void vur_1()
    {
        // By now Update has already advanced vursecim. After Vur 3 it is 4, so Effect[3] spawns.
        // After Vur 8 it wraps to 1, so Effect[0] spawns.
        anim.SetInteger("Vur", vursecim);
        effectSec = vursecim-1;
        GameObject eslikeyFx = Instantiate(Effect[effectSec],EffectPoint.transform.position, Effect[effectSec].transform.rotation);
        // The effect is mirrored to match facing, which is taken from the sign of localScale.x.
        if(transform.localScale.x>0)
        eslikeyFx.transform.localRotation = Quaternion.Euler(180f, 0, 0);
        else
        {
            eslikeyFx.transform.localRotation = Quaternion.Euler(180f, 180f, 0);
        }
    }
    #endregion

    void ilerlemedurdur()
    {
        ilerlemevar = false;
        ilerlemescr.ittir = false;
        tekkolider.SetActive(false);
    }
    void Update()
    {
        // The press is read every frame, as a frame may run no physics step; the jump itself is
        // applied in FixedUpdate.
        if(CF2Input.GetButtonDown("Jump") && grounded)
            jump = true;
        // During a lunge, x eases toward ilerlemePos.x with 0.2s smoothing until ilerlemedurdur
        // clears the flag.
        if(ilerlemevar)
        {
            float newX;
            newX = Mathf.SmoothDamp(transform.position.x, ilerlemePos.x, ref xVelocity, 0.2f);
            transform.position = new Vector3(newX, transform.position.y, transform.position.z);
            if (!IsInvoking("ilerlemedurdur"))
            {
                Invoke("ilerlemedurdur", 1);
            }
        }
      if (CF2Input.GetKey(KeyCode.Mouse0))
        {
            // A move starts only while Vur is 0, so holding the button does not restart a move
            // already playing.
            if (anim.GetInteger("Vur") == 0)
            {
                // 10 of the 100 values (0..9) trigger a lunge, so about 10% of move starts lunge 5
                // units the way the warrior faces.
                int sec = Random.Range(0, 100);
                if (sec < 10)
                {
                    if (!ilerlemevar)
                    {
                        foreach (EnemyControl dusman in FindObjectsOfType<EnemyControl>())
                        {
                            dusman.ilerlet = true;
                        }
                        Vector3 boyut= transform.localScale;
                        if (boyut.x > 0)
                        {
                            tekkolider.SetActive(true);
                            float artx = transform.position.x + 5;

                            ilerlemePos.x = artx;
                            ilerlemevar = true;
                            ilerlemescr.ittir = true;
                        }
                        else
                        {
                            tekkolider.SetActive(true);
                            float artx = transform.position.x - 5;

                            ilerlemePos.x = artx;
                            ilerlemevar = true;
                            ilerlemescr.ittir = true;
                        }

                    }
                }

                // Moves cycle 1 to 8 and then back to 1; each new start plays the next one.
                if (vursecim == 1)
                {
                    anim.SetInteger("Vur", 1);
                    vursecim = 2;
                }
                else if (vursecim == 2)
                {
                    anim.SetInteger("Vur", 2);
                    vursecim = 3;
                }
                else if (vursecim == 3)
                {
                    anim.SetInteger("Vur", 3);
                    vursecim = 4;
                }
                else if (vursecim == 4)
                {
                    anim.SetInteger("Vur", 4);
                    vursecim = 5;
                }
                else if (vursecim == 5)
                {
                    anim.SetInteger("Vur", 5);
                    vursecim = 6;
                }
                else if (vursecim == 6)
                {
                    anim.SetInteger("Vur", 6);
                    vursecim = 7;
                }
                else if (vursecim == 7)
                {
                    anim.SetInteger("Vur", 7);
                    vursecim = 8;
                }
                else if (vursecim == 8)
                {
                    anim.SetInteger("Vur", 8);
                    vursecim = 1;
                }

            }





        }
    }


	void FixedUpdate ()
	{
      
        // Facing follows velocity: 0.25 when moving right, -0.25 when moving left. At zero
        // velocity the last scale is kept.
        if (rb.velocity.x>0)
        {
            Vector3 boyut = transform.localScale;
            boyut.x = 0.25f;
                transform.localScale = boyut;
        }
        if(rb.velocity.x<0)
        {
            Vector3 boyut = transform.localScale;
            boyut.x = -0.25f;
            transform.localScale = boyut;
        }
        // Grounded when the line from the body to groundCheck touches the Ground layer.
        grounded = Physics2D.Linecast(transform.position, groundCheck.position, 1 << LayerMask.NameToLayer("Ground"));

		// Cache the horizontal input.
        // Inside FixedUpdate, deltaTime is the fixed step. At 0.02, full input gives h = 1 × 0.02
        // × 150 = 3.
        float h=CF2Input.GetAxis("Horizontal")*Time.deltaTime*150;

		// If the player isn't attacking...
		if(anim.GetInteger("Vur")==0)
		{
			// Move the character
			anim.SetFloat("Speed", Mathf.Abs (h));

			// Input opposite to the current velocity makes this product negative, so turning
			// around always gets force.
			if(h * rb.velocity.x < maxSpeed)
				// ... add a force to the rigidbody.
				rb.AddForce(Vector2.right * h * moveForce);


           

        }
    
        // The speed cap also applies while attacking, when no move force is added.
        if(Mathf.Abs (rb.velocity.x) > maxSpeed)
            // ... set the warriors's velocity to the maxSpeed in the x axis.
            rb.velocity = new Vector2(Mathf.Sign (rb.velocity.x) * maxSpeed, rb.velocity.y);
			
				// If the input is moving the player right and the player is facing left...
				if(h > 0 && !facingRight)
					// ... flip the player.
					Flip();
				// Otherwise if the input is moving the character left and the player is facing right...
				else if(h < 0 && facingRight)
					// ... flip the player.
					Flip();
		
		// If the player should jump...
		if(jump)
		{

                // Impulse of 6 upward. After 0.6s Kapat sets gravity to 10 for a fast fall, and
                // 0.3s later Gravity restores it to 1.
                rb.AddForce(Vector2.up * 6, ForceMode2D.Impulse);

                Invoke("Kapat", 0.6f);
            jump = false;
        }

	}
    void Kapat()
    {
        rb.gravityScale = 10;
        Invoke("Gravity", 0.3f);
    }
    void Gravity()
    {
        rb.gravityScale = 1;
    }
	void Flip ()
	{
		// Switch the way the player is labelled as facing.
		facingRight = !facingRight;

		Vector3 theScale = transform.localScale;
		theScale.x *= -1;
	}
	
	// Happens when the player wins or dies.
	public IEnumerator Taunt()
	{
		// Check for a taunt.
		float tauntChance = Random.Range(0f,100f);
		// A taunt happens only when the roll exceeds tauntProbability, so 50 gives about an even
		// chance.
		if(tauntChance > tauntProbability)
		{
			yield return new WaitForSeconds(tauntDelay);
			if(!GetComponent<AudioSource>().isPlaying)
			{
			}
		}
	}
}
