/*
 * Removes its GameObject DestroyTime seconds after Start and exposes two methods that call
 * ShadowKontrol_multi.Instance's ZiplamaShake or cameraShake.
 */
using UnityEngine;

public class destroy_multi : MonoBehaviour
{
    public float DestroyTime;

    void Start()
    {
        Destroy(gameObject, DestroyTime);
    }

    public void kameraSalla()
    {
        ShadowKontrol_multi.Instance.ZiplamaShake();
    }

    public void kameraSallafazla()
    {
        ShadowKontrol_multi.Instance.cameraShake();
    }
}
