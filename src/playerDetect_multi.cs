/*
 * Deals a hit strength drawn once at Start from atak - 8 to atak + 1 (atak 10 gives 2 to 11) to
 * the ShadowKontrol_multi of any collider entering the trigger.
 */
using UnityEngine;

public class playerDetect_multi : MonoBehaviour
{
	public bool ortaboy;
	public bool buyukboy;
	float guc;
	int bolum;
	void Start ()
	{
		bolum = PlayerPrefs.GetInt("bolum");
		guc = Random.Range(PlayerPrefs.GetFloat("atak") - 8, PlayerPrefs.GetFloat("atak") + 1);
		
	}

	void OnTriggerEnter2D(Collider2D other)
	{
		other.gameObject.GetComponent<ShadowKontrol_multi>().canDusur(guc);
	}
}
