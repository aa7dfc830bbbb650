/*
 * Fires a Ball prefab from dragonPos every 3 seconds whenever the last Update found at least one
 * object tagged "Dusman". Each frame it also eases its own local x toward the player's x. Update
 * rebuilds dusmanListe2, and atesEt reads it.
 */
using System.Collections.Generic;
using UnityEngine;

public class Dragon : MonoBehaviour
{
    public Transform player;
    public Transform dragonPos;
    public GameObject Ball;
    public List<GameObject> dusmanListe2 = new List<GameObject>();
    Transform dusmanbak;
    // Start is called before the first frame update
    void Start()
    {
        atesYolla();
    }

    // Update is called once per frame
    void Update()
    {
      // Lerp clamps t at 1, so below 40 fps the dragon snaps to the player's x. At 60 fps, t is
      // about 0.0167 * 40 = 0.67 of the remaining gap.
      transform.localPosition = Vector3.Lerp(transform.localPosition, new Vector3(player.position.x, transform.localPosition.y, transform.localPosition.z), Time.deltaTime * 40);
    
        var dusmanlar = GameObject.FindGameObjectsWithTag("Dusman");

        dusmanListe2.Clear();
        foreach (var dusman in dusmanlar)
        {
           
            {
                dusmanListe2.Add(dusman);
            }
        }

        
    }
    void atesYolla()
    {
        atesEt();
        Invoke("atesYolla", 3f);
    }
    void atesEt()
    {
        if (dusmanListe2.Count > 0)
        {
            if (dusmanListe2.Count > 0)
			{
                Instantiate(Ball, dragonPos.transform.position, Quaternion.identity);
					
            }
           
           
        }

    }
}
