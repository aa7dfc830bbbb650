/*
 * Copies five localized strings from the DilManager into their matching UI Text labels once, when
 * the component starts.
 */
using UnityEngine;
using UnityEngine.UI;

public class textler4 : MonoBehaviour {
	public DilManager dil;
	public Text kazanan;
	public Text siralama;
	public Text yenisiralama;
	public Text yourpos;
	public Text internetuyari;
	

	// Use this for initialization
	void Start () {
		
		dil=dil.GetComponent<DilManager>();
		
		// Prefixing an empty string turns each DilManager value into text, whatever its type.
		kazanan.text=""+dil.kazanan;
		siralama.text=""+dil.siralama;
		yenisiralama.text=""+dil.yenisiralama;
		yourpos.text= ""+dil.yourpos;
		internetuyari.text= ""+dil.internetuyari;
        
	}
}
