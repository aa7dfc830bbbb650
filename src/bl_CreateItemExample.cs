/*
 * A mouse click places a new minimap item at the point where a ray from the cursor hits a 3D
 * collider, and the H key plays the minimap's hit effect.
 */
using UnityEngine;
/// <summary>
/// Create new item on destign in map
/// </summary>
public class bl_CreateItemExample : MonoBehaviour
{
    bl_MMExampleManager exampler;
    bl_MiniMap MiniMap;

    void Start()
    {
        exampler = GetComponent<bl_MMExampleManager>();
        MiniMap = exampler.GetActiveMiniMap;
    }

    void Update()
    {
        // The minimap is read only once, in Start, so if it was null then, input stays ignored for
        // the life of this object.
        if (MiniMap == null)
            return;

        if(Input.GetButtonDown("Fire1"))
        {
            CreateItem();
        }

        if (Input.GetKeyDown(KeyCode.H))
        {
            MiniMap.DoHitEffect();
        }
    }

    void CreateItem()
    {
        Ray r = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit rh;
        // Only colliders are hit; a click on empty space creates no item.
        if (Physics.Raycast(r, out rh))
        {
            Debug.DrawLine(r.origin, rh.point, Color.red);
            bl_MMItemInfo item = new bl_MMItemInfo(rh.point);
            MiniMap.CreateNewItem(item);
        }
    }
}
