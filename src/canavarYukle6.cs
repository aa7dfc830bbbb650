/*
 * Spawns enemies at this object's position in a chain of delayed calls, sized by the level number
 * saved in PlayerPrefs. Start sets the level, resets CikanDusman, chooses the quota and turns on
 * the static oyunaktif flag. Once called, yukle spawns one prefab and uses Invoke to repeat every
 * aralik seconds until the quota is reached or the flag is false. BoosCikar places a single boss
 * by level and does not count toward the quota.
 */
using UnityEngine;

public class canavarYukle6 : MonoBehaviour
{
    /// <summary>
    /// Set in Awake; if several components of this class exist, the last one to wake is kept.
    /// </summary>
    public static canavarYukle6 Instance;
    public GameObject[] yaratik;
    public GameObject[] boss;
    public float aralik;
    public static bool oyunaktif;
    int CikacakDusman;
    int CikanDusman;
    int bolum;
 
	// Use this for initialization
	void Start ()
    {
        CikanDusman = 0;
        oyunaktif = true;
        bolum = PlayerPrefs.GetInt("bolum");

        // Level 0 gets 2, levels 1 to 4 get 1 to 4, and every other level, including 10 and 20,
        // gets 5.
        CikacakDusman = 5;
        if (bolum == 0)
        {
            CikacakDusman = 2;
        }
        if(bolum == 1)
        {
            CikacakDusman = 1;
        }
        if (bolum == 2)
        {
            CikacakDusman = 2;
        }
        if (bolum == 3)
        {
            CikacakDusman = 3;
        }
        if (bolum == 3)
        {
            CikacakDusman = 3;
        }
        if (bolum == 4)
        {
            CikacakDusman = 4;
        }

       
        
	}

    private void Awake()
    {
        Instance = this;
    }

    public void  yukle()
    {
        // Both the count and the shared flag gate the spawn; with quota 4 and aralik 3, the calls
        // at 0, 3, 6 and 9 seconds spawn and the one at 12 seconds ends the chain.
        if(oyunaktif && CikanDusman < CikacakDusman)
        {
            CikanDusman++;
            int yarati=0;
            if(bolum == 0)
            {
                yarati = Random.Range(0, yaratik.Length);
            }

            // Integer Random.Range excludes the maximum, so level 1 always spawns index 0 and
            // level 8 below picks 0 to 7; level 0 instead reaches the final else and redraws over
            // the whole array.
            if (bolum == 1)
            {
                yarati = Random.Range(0, 1);
            }

            else if(bolum==2)
            {
                yarati = Random.Range(0, 2);
            }
            else if (bolum == 3)
            {
                yarati = Random.Range(0, 3);
            }   
            else if (bolum == 4)
            {
                yarati = Random.Range(0, 4);
            }
            else if (bolum == 5)
            {
                yarati = Random.Range(0, 5);
            }
            else if (bolum == 6)
            {
                yarati = Random.Range(0, 6);
            }
            else if (bolum == 7)
            {
                yarati = Random.Range(0, 7);
            }
            else if (bolum == 8)
            {
                yarati = Random.Range(0, 8);
            }
            else if (bolum == 9)
            {
                yarati = Random.Range(0, 9);
            }
            else if (bolum == 10)
            {
                yarati = Random.Range(0, 10);
            }
            else if (bolum == 11)
            {
                yarati = Random.Range(10, 11);
            }
            else if (bolum == 12)
            {
                yarati = Random.Range(10, 12);
            }
            else if (bolum == 13)
            {
                yarati = Random.Range(10, 13);
            }
            else if (bolum == 14)
            {
                yarati = Random.Range(10, 14);
            }
            else if (bolum == 15)
            {
                yarati = Random.Range(10, 15);
            }
            else if (bolum == 16)
            {
                yarati = Random.Range(10, 16);
            }
            else if (bolum == 17)
            {
                yarati = Random.Range(10, 17);
            }
            else if (bolum == 18)
            {
                yarati = Random.Range(10, 18);
            }
            else if (bolum == 19)
            {
                yarati = Random.Range(10, 19);
            }
            else if (bolum == 20)
            {
                yarati = Random.Range(10, 20);
            }
            else
            {
                yarati = Random.Range(0, yaratik.Length);
            }
            Instantiate(yaratik[yarati], transform.position, Quaternion.identity);
            Invoke("yukle", aralik);
        }
      
    }

    public void BoosCikar()
    {
        if (bolum == 10)
        {
            Instantiate(boss[0], transform.position, Quaternion.identity);
        }
        else if(bolum==20)
        {
            Instantiate(boss[1], transform.position, Quaternion.identity);
        }
        else
        {
            int yarati = Random.Range(0, boss.Length);
            Instantiate(boss[yarati], transform.position, Quaternion.identity);
        }
      
    }

   
}
