/*
 * Drives a character from the keyboard: key presses fire Animator triggers, holding D runs, Z
 * spawns a particle at effectyeri, and keypad digits swap equipment. Weapons, helmets and armour
 * each come as three objects, of which the code keeps one active: keypad 1–3, 4–6 and 7–9 pick
 * within each set. Start shows the first item of each set.
 */
using UnityEngine;


public class player_control : MonoBehaviour
{

    public Transform effectyeri;
	public GameObject silah1;
    public GameObject silah2;
    public GameObject silah3;
	public GameObject kask1;
    public GameObject kask2;
    public GameObject kask3;
	public GameObject zirh1;
    public GameObject zirh2;
    public GameObject zirh3;
	public GameObject particle;
    Animator anim;
    void Start ()
    {
        anim = GetComponent<Animator>();

        silah1.SetActive(true);
        silah2.SetActive(false);
        silah3.SetActive(false);
        kask1.SetActive(true);
        kask2.SetActive(false);
        kask3.SetActive(false);
        zirh1.SetActive(true);
        zirh2.SetActive(false);
        zirh3.SetActive(false);
    }
    void Update()
    {
        // GetKeyDown fires once per press, so one press sets one Jump trigger.
        if (Input.GetKeyDown(KeyCode.W))
        {
            anim.SetTrigger("Jump");
        }
        if (Input.GetKeyDown(KeyCode.Z))
        {
            // Each press instantiates a new copy; nothing here removes it.
            Instantiate(particle, effectyeri.position, Quaternion.identity);
        }
        if (Input.GetKeyDown(KeyCode.Q))
        {
            anim.SetTrigger("HavadaVur");
        }
        // Run is set on press and cleared on release, so it stays true only while D is held.
        if (Input.GetKeyDown(KeyCode.D))
        {
            anim.SetBool("Run", true);
        }
        if (Input.GetKeyUp(KeyCode.D))
        {
            anim.SetBool("Run", false);
        }
        // GetKey repeats the swap every frame the key is held; if two keys of one set are held,
        // the one checked later in this method wins that frame.
        if (Input.GetKey(KeyCode.Keypad1))
        {
            silah1.SetActive(true);
            silah2.SetActive(false);
            silah3.SetActive(false);
        }
        if (Input.GetKey(KeyCode.Keypad2))
        {
            silah1.SetActive(false);
            silah2.SetActive(true);
            silah3.SetActive(false);
        }
        if (Input.GetKey(KeyCode.Keypad3))
        {
            silah1.SetActive(false);
            silah2.SetActive(false);
            silah3.SetActive(true);
        }

        if (Input.GetKey(KeyCode.Keypad4))
        {
            kask1.SetActive(true);
            kask2.SetActive(false);
            kask3.SetActive(false);
        }
        if (Input.GetKey(KeyCode.Keypad5))
        {
            kask1.SetActive(false);
            kask2.SetActive(true);
            kask3.SetActive(false);
        }
        if (Input.GetKey(KeyCode.Keypad6))
        {
            kask1.SetActive(false);
            kask2.SetActive(false);
            kask3.SetActive(true);
        }

        if (Input.GetKey(KeyCode.Keypad7))
        {
            zirh1.SetActive(true);
            zirh2.SetActive(false);
            zirh3.SetActive(false);
        }
        if (Input.GetKey(KeyCode.Keypad8))
        {
            zirh1.SetActive(false);
            zirh2.SetActive(true);
            zirh3.SetActive(false);
        }
        if (Input.GetKey(KeyCode.Keypad9))
        {
            zirh1.SetActive(false);
            zirh2.SetActive(false);
            zirh3.SetActive(true);
        }
    }
}
