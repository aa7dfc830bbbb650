using UnityEngine;

public class transformer : MonoBehaviour
{

    public Vector3 pos;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Moves by pos every frame in local space with no deltaTime, so speed depends on frame
        // rate.
        gameObject.transform.Translate(pos.x, pos.y, pos.z);
    }
}
