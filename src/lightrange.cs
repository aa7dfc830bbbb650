using UnityEngine;

public class lightrange : MonoBehaviour {

	Light l;
	
	bool b;
	// Use this for initialization
	void Start () {
		
		l = GetComponent<Light>();
		l.intensity = 8;
		b = false;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// An exact 8 is only hit at start; afterwards it rises only until 2 comes around again, so
		// it then stays near 2.
		if (l.intensity == 8) {
			b = true;
		}
		
		if (l.intensity <= 2) {
			b = false;
		}
		
		if (b) {
			l.intensity-=0.05f;
		} else {
			l.intensity+=0.05f;
		}
		
	}
}
