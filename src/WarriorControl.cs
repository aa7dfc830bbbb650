using UnityEngine;

public class WarriorControl : MonoBehaviour {

	[HideInInspector]
	public bool facingRight = true;	// For determining which way the warriors is currently facing.
	[HideInInspector]
	public bool jump = false;				// Condition for whether the Warriors should jump.

	public float maxSpeed = 5f;				// The fastest the  warriors can travel in the x axis.
	public float moveForce = 365f;			// Amount of force added to move the warriors left and right.

    private bool grounded;

    public GameObject[] Effect;
    int effectSec;
    int maxEffextSay;
    public Transform EffectPoint;
    

	public Transform groundCheck;			// A position marking where to check if the warriors is grounded.

    void Start()
    {
        maxEffextSay = Effect.Length;
        effectSec = 0;
    }
    void Update()
    {
        // The press is read every frame, as a frame may run no physics step.
        if(Input.GetButtonDown("Jump") && grounded)
            jump = true;
        Debug.Log("max effect say" + maxEffextSay);
        Debug.Log("effect" + effectSec);
        if (Input.GetKeyDown(KeyCode.Z))
        {
            // Effect must be non-empty. With a single entry, every Z press spawns Effect[0].
            if (effectSec >= maxEffextSay - 1)
            {
                effectSec = 0;
                Instantiate(Effect[effectSec], EffectPoint.transform.position, Effect[effectSec].transform.rotation);
            }
            else
            {
                effectSec++;
                Instantiate(Effect[effectSec], EffectPoint.transform.position, Effect[effectSec].transform.rotation);

            }

        }
    }
	void FixedUpdate ()
	{
		// Cache the horizontal input.
		float h = Input.GetAxis("Horizontal")*Time.deltaTime*150;
		
		grounded = Physics2D.Linecast(transform.position, groundCheck.position, 1 << LayerMask.NameToLayer("Ground"));

		// If the warriors is changing direction (H has a different sign to velocity.x) or hasn't reached maxSpeed...
		if(h * GetComponent<Rigidbody2D>().velocity.x < maxSpeed)
			// ... add a force to the warriors.
			GetComponent<Rigidbody2D>().AddForce(Vector2.right * h * moveForce);

		// If the warriors's horizontal velocity is greater than the maxSpeed...
		if(Mathf.Abs (GetComponent<Rigidbody2D>().velocity.x) > maxSpeed)
			// ... set the warriors's velocity to the maxSpeed in the x axis.
			GetComponent<Rigidbody2D>().velocity = new Vector2(Mathf.Sign (GetComponent<Rigidbody2D>().velocity.x) * maxSpeed, GetComponent<Rigidbody2D>().velocity.y);
			
				// If the input is moving the warriors right and the warriors is facing left...
				if(h > 0 && !facingRight)
				{
                    Vector3 boyutla = transform.localScale;
                    boyutla.x = -0.25f;
                    transform.localScale = boyutla;
                    facingRight = true;
                }
                // Otherwise if the input is moving the warriors left and the warriors is facing right...
                else if (h < 0 && facingRight)
				{
                    Vector3 boyutla = transform.localScale;
                    boyutla.x = 0.25f;
                    transform.localScale = boyutla;
                    facingRight = false;
                }
        // If the warriors should jump...
        if (jump)
		{
            // Upward impulse of 6. After 0.6s gravity rises to 10, and 0.3s after that it is back
            // to 1.
            GetComponent<Rigidbody2D>().AddForce(Vector2.up * 6, ForceMode2D.Impulse);

            Invoke("Kapat", 0.6f);
            jump = false;
            }




        }
    void Kapat()
    {
        GetComponent<Rigidbody2D>().gravityScale = 10;
        Invoke("Gravity", 0.3f);
    }
    void Gravity()
    {
        GetComponent<Rigidbody2D>().gravityScale = 1;
    }
}
