/*
 * Spins its GameObject every frame by the Euler angles in pos.
 */
using UnityEngine;


public class SunRotate : MonoBehaviour
{
    public Vector3 pos;

    void Start()
    {

    }


    void Update()
    {
        transform.Rotate(pos.x, pos.y, pos.z);
    }
}
