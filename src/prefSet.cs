using UnityEngine;

public class prefSet : MonoBehaviour
{
	private string dil;	
void Start ()
	{
		// An unset "ilk" reads 0, so defaults are written once. Setting it to 2 skips them on
		// later runs, and deleting prefs writes them again.
		if (PlayerPrefs.GetInt("ilk") == 0)
		{
			// The enum name, such as "Turkish", is stored as it stands.
			dil = Application.systemLanguage.ToString();
			if (dil == "Turkish")
			{
				PlayerPrefs.SetString("dil", dil);
			}
			else if (dil == "Russian")
			{
				PlayerPrefs.SetString("dil", dil);
			}
			else
			{
				PlayerPrefs.SetString("dil", dil);
			}

			PlayerPrefs.SetInt("ilk", 2);
            PlayerPrefs.SetInt("tutorial", 0);//0 ise oyun başı tutorial çıkacak
            PlayerPrefs.SetInt("1", 1);//hiç oynanmamış silahlar
            PlayerPrefs.SetFloat("atak", 10);//player stat atak gucu
            PlayerPrefs.SetFloat("defans", 100);//player stat defans gucu
            PlayerPrefs.SetInt("para", 1500);
            // Five crystals equals one arena entry.
            PlayerPrefs.SetInt("kristal", 5);
            PlayerPrefs.SetInt("ataklevel", 1);
            PlayerPrefs.SetInt("defanslevel", 1);
            PlayerPrefs.SetInt("toz", 50);
            PlayerPrefs.SetInt("zindan", 1);//içeri girince 1'e çekilecek zindan bolum
			PlayerPrefs.SetInt("level", 1);
            PlayerPrefs.SetInt("gerekenExp", 30);//level atlamak için gerekli exp miktarı 30 başlaçak 
            PlayerPrefs.SetInt("olanExp", 0);//level atlandığında olan exp miktarı azalıcak
            PlayerPrefs.SetInt("dragonlevel", 1);
            PlayerPrefs.SetFloat("dragonatak", 1);
            PlayerPrefs.SetFloat("mizrakgucu", 0.10f);
            PlayerPrefs.SetFloat("kilicgucu", 0.10f);
            PlayerPrefs.SetFloat("yildirimgucu", 0.10f);
            PlayerPrefs.SetFloat("alevgucu", 0.10f);
            PlayerPrefs.SetInt("mizraklevel", 1);
            PlayerPrefs.SetInt("kiliclevel", 1);
            PlayerPrefs.SetInt("yildirimlevel", 1);
            PlayerPrefs.SetInt("alevlevel", 1);
            PlayerPrefs.SetInt("caniksir", 2);
            PlayerPrefs.SetInt("guciksir", 4);
        }
		
	}
	public void SkipButon() //actiondan tiklanıyor
	{
		Application.LoadLevel("Menu");
	}

}
