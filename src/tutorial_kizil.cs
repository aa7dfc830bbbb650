/*
 * Scripted first-level tutorial that runs only in bolum 1 while "tutorial" is 0, and otherwise
 * destroys itself. Update hides the walking hint once the player passes x 1, and after x 20 it
 * reveals the first attack hint two seconds later. Z, V and Jump each hide the current hint's
 * image and reveal the next one after two seconds. When ShadowKontrol.dusmanOlum reaches 6, the
 * final panel appears once with fixed reward texts.
 */
using UnityEngine;
using UnityEngine.UI;
using ControlFreak2;

public class tutorial_kizil : MonoBehaviour {

    int bolum,dusmanolum;
    public GameObject caniksir, guciksir, player, yurume, vurma1, vurma2, vurma3, vurma4, vurma1buton, vurma2buton, vurma3buton, vurma4buton, final;

    bool vurma1kontrol = false, vurma2kontrol = false, vurma3kontrol = false, vurma4kontrol = false, aktif=true;
    public Text kazandigiseviye, kazandigipara;
    // Use this for initialization
    void Start () {
	bolum=PlayerPrefs.GetInt("bolum");
		if(bolum==1 && PlayerPrefs.GetInt("tutorial")==0)
		{
            caniksir.SetActive(false);
            guciksir.SetActive(false);
            vurma1kontrol = false; vurma2kontrol = false; vurma3kontrol = false; vurma4kontrol = false;
            aktif = true; final.SetActive(false);
            yurume.SetActive(true); vurma1.SetActive(false); vurma1buton.SetActive(false); vurma2.SetActive(false); vurma2buton.SetActive(false); vurma3.SetActive(false); vurma3buton.SetActive(false); vurma4.SetActive(false); vurma4buton.SetActive(false);
            Invoke("butonkapa", 0.5f);
		}
		else
		{
			Destroy(gameObject);
		}
	}

    void butonkapa()
    {
        vurma3buton.SetActive(false);
    }
	// Update is called once per frame
	void Update () {
        dusmanolum = ShadowKontrol.dusmanOlum;

        if (player.transform.localPosition.x > 1)
        {
            yurume.SetActive(false);
        }
        // Until vurmabirac sets vurma1kontrol, every frame past x 20 schedules another Invoke, so
        // several identical calls may land two seconds later.
        if (player.transform.localPosition.x > 20 && vurma1kontrol == false)
        {

            Invoke("vurmabirac", 2);
            
        }

        // Each key is checked only against its own flag and not against earlier steps, so pressing
        // V first still hides vurma2's image and schedules vurma3.
        if (CF2Input.GetKeyDown(KeyCode.Z) && vurma2kontrol == false)
        {
            vurma1.GetComponentInChildren<Image>().enabled = false;
            Invoke("vurmaikiac", 2);
        }

        if (CF2Input.GetKeyDown(KeyCode.V) && vurma3kontrol == false)
        {
            vurma2.GetComponentInChildren<Image>().enabled = false;
            Invoke("vurmaucac", 2);
        }

        if (CF2Input.GetButtonDown("Jump") && vurma4kontrol == false)
        {
            vurma3.GetComponentInChildren<Image>().enabled = false;
            Invoke("vurmadortac", 2);
        }
        // The aktif flag limits this to one run. The panel only appears on a frame where the count
        // reads exactly 6.
        if (dusmanolum == 6 && aktif==true)
        {
            aktif = false;
            kazandigiseviye.text = "3"; kazandigipara.text = "100"; final.SetActive(true);
        }
    }

    void vurmabirac()
    {
        vurma1.SetActive(true);
        vurma1buton.SetActive(true);
        vurma1kontrol = true;
    }

    void vurmaikiac()
    {
        vurma2kontrol = true;
        vurma2buton.SetActive(true);
        vurma2.SetActive(true);
    }

    void vurmaucac()
    {
        vurma3kontrol = true;
        vurma3buton.SetActive(true);
        vurma3.SetActive(true);
    }
    void vurmadortac()
    {
        vurma4kontrol = true;
        vurma4buton.SetActive(true);
        vurma4.SetActive(true);
        // Hides the last attack hint two seconds after it appears.
        Invoke("finalbuton",2);
    }
    void finalbuton()
    {
        vurma4.SetActive(false);
    }
}
