/*
 * Scrolls five fog objects sideways in an endless loop. Every physics step moves each one by speed
 * along its x axis. Any fog whose local x has reached destroy is moved back to include, keeping
 * its y. For the loop to work, speed must be negative and include must lie to the right of
 * destroy.
 */
using UnityEngine;

public class fogAnim : MonoBehaviour {

	/// <summary>
	/// speed is the distance moved per physics step; destroy is the wrap-around edge and include is
	/// where a fog restarts, both in local x.
	/// </summary>
	public float speed;
	public float destroy;
	public float include;

	public GameObject f;
	public GameObject f1;
	public GameObject f2;
	public GameObject f3;
	public GameObject f4;

	// Use this for initialization
	void Start () {

	}
	
	/// <summary>
	/// FixedUpdate runs at the fixed physics rate, so the scroll speed per second does not follow
	/// the frame rate.
	/// </summary>
	void FixedUpdate () {
	
		f.transform.Translate (speed,0,0);
		f1.transform.Translate (speed,0,0);
		f2.transform.Translate (speed,0,0);
		f3.transform.Translate (speed,0,0);
		f4.transform.Translate (speed,0,0);

		// Example: with speed -0.01, destroy -20 and include 20, a fog at -19.995 moves to -20.005
		// and jumps to 20.
		if (f.transform.localPosition.x <= destroy) {

			f.transform.localPosition = new Vector2(include,f.transform.localPosition.y);

		}

		if (f1.transform.localPosition.x <= destroy) {
			
			f1.transform.localPosition = new Vector2(include,f1.transform.localPosition.y);
			
		}

		if (f2.transform.localPosition.x <= destroy) {
			
			f2.transform.localPosition = new Vector2(include,f2.transform.localPosition.y);
			
		}

		if (f3.transform.localPosition.x <= destroy) {
			
			f3.transform.localPosition = new Vector2(include,f3.transform.localPosition.y);
			
		}

		if (f4.transform.localPosition.x <= destroy) {
			
			f4.transform.localPosition = new Vector2(include,f4.transform.localPosition.y);
			
		}


	}
}
