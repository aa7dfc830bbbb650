/*
 * Moves a 3D character with a CharacterController, applying its own gravity and jump and turning
 * it to face the direction of travel. Update computes vertical speed and horizontal input, moves
 * only while the Animator integer Vur is 0, and drives the run, jump and attack parameters.
 */
using UnityEngine;
using UnityEngine.UI;

public class control : MonoBehaviour {

    private CharacterController controller;
    private float verticalVelocity;
    private float gravity = 14.0f;
    public float jumpForce = 10.0f;
    private Animator anim;
    Rigidbody rb;
    int vursec;


    // Use this for initialization
    void Start()
    {
        vursec = 1;
        controller = GetComponent<CharacterController>();
        anim = GetComponent<Animator>();
        rb = GetComponent<Rigidbody>();

    }

    void Update()
    {
        // Gravity
        if (controller.isGrounded)
        {
            // While grounded, a small downward speed keeps the controller pressed to the ground so
            // isGrounded stays true; at 60 fps it is about -0.23.
            verticalVelocity = -gravity * Time.deltaTime;
            if (Input.GetKeyDown(KeyCode.Space))
            {
                // Jump
                verticalVelocity = jumpForce;
            }
        }
        else
        {
            // Airborne speed drops by 14 per second, so a jump of 10 peaks after about 0.71
            // seconds.
            verticalVelocity -= gravity * Time.deltaTime;
        }

        // Hareket
        Vector3 moveVector = Vector3.zero;
        // GetAxis gives -1 to 1, so horizontal speed is at most 3 units per second once scaled by
        // deltaTime.
        moveVector.x = Input.GetAxis("Horizontal") * 3f;
       
        anim.SetFloat("Yuru", moveVector.x);
        if (moveVector.x > 0)
        {
            rb.transform.rotation = Quaternion.Euler(0, 90, 0);
            anim.SetBool("Run", true);
        }
        if (moveVector.x < 0)
        {
            rb.transform.rotation = Quaternion.Euler(0, -90, 0);
            anim.SetBool("Run", true);
        }
        if (moveVector.x==0)
        {
            anim.SetBool("Run", false);
        }
 
        moveVector.y = verticalVelocity;

        // Hareketleri Hesapla
        if(anim.GetInteger("Vur")==0)
        {
             // While Vur is nonzero no Move happens at all, yet verticalVelocity keeps changing
             // above, so the built-up speed is applied when moves resume.
             controller.Move(moveVector * Time.deltaTime);
        }
       
        if (Input.GetKeyDown(KeyCode.Z))
        {
            // vursec cycles 1, 2, 3, then back to 1, so successive Z presses fire Attack_1,
            // Attack_2, Attack_3 and then start over.
            if(vursec==1)
            {
                anim.SetTrigger("Attack_1");
                vursec = 2;
                Debug.Log("bir calıştı");
            }
           else if (vursec == 2)
            {
                anim.SetTrigger("Attack_2");
                vursec = 3;

                Debug.Log("iki calıştı");
            }
         
            else if (vursec == 3)
            {
                anim.SetTrigger("Attack_3");
                vursec = 1;

                Debug.Log("üç calıştı");
            }
        }
        
        if (Input.GetKeyDown(KeyCode.Q))
        {
             anim.SetTrigger("Attack_1");
            
        }
        if (Input.GetKeyDown(KeyCode.W))
        {
            anim.SetTrigger("Attack_2");
        }
        if (Input.GetKeyDown(KeyCode.E))
        {
            anim.SetTrigger("Attack_3");
        }
        if (Input.GetKeyDown(KeyCode.R))
        {
            anim.SetTrigger("Attack_4");
        }
        if (Input.GetKeyDown(KeyCode.T))
        {
            anim.SetTrigger("Attack_5");
        }
        if (Input.GetKeyDown(KeyCode.Y))
        {
            anim.SetTrigger("Attack_6");
        }

        if (Input.GetKeyDown(KeyCode.Space))
        {
            // This trigger is set on every Space press, whether or not the character was grounded
            // and actually jumped.
            anim.SetTrigger("Jump");
        }

    }
}
