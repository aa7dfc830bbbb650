/*
 * Switches this object's BoxCollider2D on for 0.1 seconds, then off for 0.1 seconds, repeating,
 * with ac and kapa each scheduling the other.
 */
using UnityEngine;

public class colider2donoff : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        ac();
    }

    void ac()
    {
        GetComponent<BoxCollider2D>().enabled = true;
        Invoke("kapa",0.1f);
    }

    void kapa()
    {
        GetComponent<BoxCollider2D>().enabled = false;
        Invoke("ac", 0.1f);
    }
}
