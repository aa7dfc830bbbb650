/*
 * Works out a hit strength from the saved zindan value and deals it to the ShadowKontrolZindan of
 * anything entering the trigger; Instance holds the copy that ran Awake last.
 */
using UnityEngine;

public class playerDetectZindan : MonoBehaviour
{
	public static playerDetectZindan Instance;
	
	float guc;
	int bolum;
	public bool X2guc;
	public bool defans;
	void Start ()
	{
		X2guc = false;
		defans = false;
		bolum = PlayerPrefs.GetInt("zindan");
		guchesapla();
	}
	void guchesapla()
	{
		// The thresholds overwrite in order, so bolum 25 ends at 25 × 0.35 = 8.75.
		guc = bolum * 0.21f;
		if (bolum > 1) {guc = bolum * 0.23f;}
		if (bolum > 2) {guc = bolum * 0.25f;}
		if (bolum > 3) {guc = bolum * 0.26f;}
		if (bolum > 4) {guc = bolum * 0.28f;}
		
		if (bolum > 5) {guc = bolum * 0.30f;}
		
		if (bolum > 10) {guc = bolum * 0.32f;}
		
		if (bolum > 20) {guc = bolum * 0.35f;}
		
		if (bolum > 30) {guc = bolum * 0.38f;}
		
		if (bolum > 40) {guc = bolum * 0.42f;}
		
		if (bolum > 50) {guc = bolum * 0.44f;}
		
		if (bolum > 60) {guc = bolum * 0.45f;}
		
		if (bolum > 70) {guc = bolum * 0.50f;}
		
		if (bolum > 80) {guc = bolum * 0.55f;}
		
		if (bolum > 90) {guc = bolum * 0.6f;}
		
		// The flags change guc only when guchesapla runs; Start clears both just before calling
		// it.
		if (X2guc == true)
		{
			guc *= 2;
		}
		if (defans == true)
		{
			guc /= 2;
		}
			
	}
	void Awake()
    {
        Instance = this;
    }
	void OnTriggerEnter2D(Collider2D other)
	{
		other.gameObject.GetComponent<ShadowKontrolZindan>().canDusur(guc);
	}
}
