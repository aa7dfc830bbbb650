using System.Collections.Generic;
using UnityEngine;

public class DragonBall : MonoBehaviour
{
    public List<GameObject> dusmanListe = new List<GameObject>();
    public Transform dusman;
    Transform dusmanbak;
    float guc;
    bool zamanla;
    // Start is called before the first frame update
    void Start()
    {
        zamanla = false;
        // The damage the ball deals to the enemy it touches.
        guc = PlayerPrefs.GetFloat("dragonatak");
        // Each ball lives at most one second, even if it never reaches its target.
        Destroy(gameObject, 1);
    }

    void FixedUpdate()
    {

        var dusmanlar = GameObject.FindGameObjectsWithTag("Dusman");

        dusmanListe.Clear();
        foreach (var dusman in dusmanlar)
        {
            dusmanListe.Add(dusman);
        }

        //Dusman kalmadıysa ölen balle
        if (dusmanListe.Count <= 0)
        {
            Destroy(gameObject);
        }
        if (dusmanListe.Count <= 0)
        {
            Destroy(gameObject);
        }
        if (dusmanListe.Count > 0)
        {
            // The first step only picks a target, the first object found with the "Dusman" tag,
            // and the ball starts moving on the next step.
            if (dusman == null)
            {
                dusman = GameObject.FindWithTag("Dusman").transform;
            }

            else if (dusmanListe.Count > 0)
            {
                // Moves a fraction (5 times delta time) of the remaining distance each step, so it
                // slows as it nears the target.
                transform.localPosition = Vector3.Lerp(transform.localPosition, new Vector3(dusman.position.x, dusman.position.y, transform.localPosition.z), Time.deltaTime * 5);

            }


        }
       

    }

    // Update is called once per frame
    void Update()
    {

       
       
    }

    /// <summary>
    /// Any trigger contact destroys the ball, not only an enemy; an enemy loses guc.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D other)
    {
            EnemyControl enemy = other.gameObject.GetComponent<EnemyControl>();
            if (enemy != null)
                enemy.CanDusur(guc);
      
            Destroy(gameObject);
        
    }
}
