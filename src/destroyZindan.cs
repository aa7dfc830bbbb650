/*
 * Removes its GameObject DestroyTime seconds after Start and exposes two methods that call
 * ShadowKontrolZindan.Instance's ZiplamaShake or cameraShake.
 */
using UnityEngine;

public class destroyZindan : MonoBehaviour
{
    public float DestroyTime;

    void Start()
    {
        Destroy(gameObject, DestroyTime);
    }

    public void kameraSalla()
    {
        ShadowKontrolZindan.Instance.ZiplamaShake();
    }

    public void kameraSallafazla()
    {
        ShadowKontrolZindan.Instance.cameraShake();
    }
}
