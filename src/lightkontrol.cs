using UnityEngine;

/// <summary>
/// Moves light intensity back and forth between about 0 and 2 in steps of 0.01 per frame.
/// </summary>
public class lightkontrol : MonoBehaviour {

	Light l;

	bool yukselt;
	// Use this for initialization
	void Start () {
	
		yukselt = true;
		l = GetComponent<Light>();
		l.intensity = 1;

	}
	
	// Update is called once per frame
	void Update () {
	
		// Step overshoots are allowed; the limit tests use <= and >= so the direction still turns.
		if (l.intensity <= 0) {
			yukselt = true;
		}

		if (l.intensity >= 2) {
			yukselt = false;
		}

		if (yukselt) {
			l.intensity+=0.01f;
		} else {
			l.intensity-=0.01f;
		}

	}
}
