using UnityEngine;

public class lightrange : MonoBehaviour {

	Light l;
	
	bool azalt;
	// Use this for initialization
	void Start () {
		
		l = GetComponent<Light>();
		l.intensity = 8;
		azalt = false;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Steps of 0.05 land on 8 and on 2 again, so the light falls from 8 to 2 and rises back
		// to 8, over and over.
		if (l.intensity == 8) {
			azalt = true;
		}
		
		if (l.intensity <= 2) {
			azalt = false;
		}
		
		if (azalt) {
			l.intensity-=0.05f;
		} else {
			l.intensity+=0.05f;
		}
		
	}
}
