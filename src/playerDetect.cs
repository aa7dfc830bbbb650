/*
 * Computes a hit strength from the saved bolum value and passes it to the ShadowKontrol on any
 * collider that enters this trigger.
 */
using UnityEngine;

public class playerDetect : MonoBehaviour
{
	public bool ortaboy;
	public bool buyukboy;
	float guc;
	int bolum;
	void Start ()
	{
		bolum = PlayerPrefs.GetInt("bolum");
		guc = bolum * 0.2f;
		if (bolum == 0) {guc = 11.7f;}

		// Each later check overwrites the earlier one, so the highest threshold passed sets the
		// factor: bolum 12 gives 12 × 0.26 = 3.12.
		if (bolum > 5) {guc = bolum * 0.23f;}
		if (bolum > 10) {guc = bolum * 0.26f;}
		if (bolum > 15) {guc = bolum * 0.30f;}
		if (bolum > 20) {guc = bolum * 0.33f;}
		if (bolum > 25) {guc = bolum * 0.36f;}
		if (bolum > 30) {guc = bolum * 0.39f;}
		if (bolum > 35) {guc = bolum * 0.42f;}
		if (bolum > 40) {guc = bolum * 0.45f;}
		if (bolum > 45) {guc = bolum * 0.48f;}
		if (bolum > 50) {guc = bolum * 0.51f;}
		if (bolum > 60) {guc = bolum * 0.54f;}
		if (bolum > 70) {guc = bolum * 0.57f;}
		if (bolum > 80) {guc = bolum * 0.60f;}
		if (bolum > 90) {guc = bolum * 0.63f;}
		// ortaboy keeps 75% and buyukboy 50%; with both set the results multiply to 37.5%.
		if (ortaboy == true)
		{
			float a1 = guc / 100;
			float b1 = a1 * 75;
			guc = b1;
		}
		if (buyukboy == true)
		{
			float a1 = guc / 100;
			float b1 = a1 * 50;
			guc = b1;
		}
	}

	void OnTriggerEnter2D(Collider2D other)
	{
		other.gameObject.GetComponent<ShadowKontrol>().canDusur(guc);
	}
}
