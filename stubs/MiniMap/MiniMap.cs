// Stand-in for the minimap asset (bl_MiniMap, bl_MMExampleManager, bl_MMItemInfo): keeps the items it is asked
// to create and counts hit effects; draws nothing.
using System.Collections.Generic;
using UnityEngine;

public class bl_MMItemInfo
{
    public Vector3 Position;
    public bl_MMItemInfo(Vector3 position) { Position = position; }
}

public class bl_MiniMap : MonoBehaviour
{
    internal readonly List<bl_MMItemInfo> items = new List<bl_MMItemInfo>();
    internal int hitEffects;
    public void CreateNewItem(bl_MMItemInfo item)
    {
        items.Add(item);
        Debug.Log("minimap item at " + item.Position);
    }
    public void DoHitEffect()
    {
        hitEffects++;
        Debug.Log("minimap hit effect");
    }
}

public class bl_MMExampleManager : MonoBehaviour
{
    public bl_MiniMap[] MiniMaps = new bl_MiniMap[0];
    public bl_MiniMap GetActiveMiniMap
    {
        get
        {
            foreach (var m in MiniMaps)
                if (m != null && m.gameObject.activeInHierarchy) return m;
            return null;
        }
    }
}
