/*
 * Controls the PvP arena menu: it opens the arena at level 5 and above, asks once for a player
 * name, and on entry charges 5 crystals and loads the MultiGiris scene. Both screens start hidden;
 * pvparenaanamenubuton picks which one to show, and isimkaydetButon moves from the name screen to
 * the entry screen.
 */
using UnityEngine;
using UnityEngine.UI;
public class pvparena : MonoBehaviour
{
  
    public GameObject girisekrani;
    public GameObject isimekrani;
    public GameObject yetersizkristal;
    public GameObject arenaacik;
    public GameObject arenakapali;
    public GameObject internetuyari;

    public InputField textarea;
	public DilManager dil;
	public Text gerekli, isimsec;
	void Start ()
    {
        internetuyari.SetActive(false);
		dil = dil.GetComponent<DilManager>();
        if (PlayerPrefs.GetInt("level") >= 5)
        {
            arenaacik.SetActive(true);
            arenakapali.SetActive(false);
        }
        else
        {   arenaacik.SetActive(false);
            arenakapali.SetActive(true);
        }
		girisekrani.SetActive(false);
		isimekrani.SetActive(false);
		isimsec.text = dil.isimsec;
		gerekli.text = "" + dil.gerekli;
    }
	public void pvparenaanamenubuton()
	{
        // PlayerPrefs.GetString returns an empty string for a missing key, so a player who never
        // saved a name lands on the name screen.
        if (PlayerPrefs.GetString("playername")== string.Empty)
        {
			isimekrani.SetActive(true);
        }
        else
        {
			girisekrani.SetActive(true);
        }

	}
    public void isimkaydetButon()
    {
        if (textarea.text == string.Empty)
        {
            Debug.Log("isim alanı boş");
        }
        else
        {
            PlayerPrefs.SetString("playername", textarea.text);
            isimekrani.SetActive(false);
            girisekrani.SetActive(true);
			PlayerPrefs.SetInt("Liste", 100000);
        }
    }
	public void girisbuton()
	{
        // Without a network the warning shows for 2 s and no crystals are taken.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            internetuyari.SetActive(true);
            Invoke("uyarikapat", 2f);
        }
        else{
            if (PlayerPrefs.GetInt("kristal") >= 5)
            {
                // With 7 crystals the player keeps 2 and the scene loads; with 4 the entry screen
                // is swapped for the shortage notice.
                int topla = PlayerPrefs.GetInt("kristal") - 5;
                PlayerPrefs.SetInt("kristal", topla);
                Application.LoadLevel("MultiGiris");


            }
            else
            {
                girisekrani.SetActive(false);
                yetersizkristal.SetActive(true);
            }

        }
	}

    void uyarikapat()
    {
        internetuyari.SetActive(false);
    }
}
