using UnityEngine;

public class Blood_Splatter : MonoBehaviour {
	public Texture2D bloodTexture;
	public Color startColor = new Color(1, 1, 1, 1);
	public Color endColor = new Color(1, 1, 1, 0);
	private float t;
	public float duration = 1.0f;
	internal Color currentColor;


	void Start () {
		t = Time.time;
		currentColor = startColor;
		Destroy(gameObject, duration + 1);
	}

	void OnGUI() {
		// make sure it appears on top of everything else
		GUI.depth = -1;
		GUI.color = currentColor;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), bloodTexture);
	}

	// Update is called once per frame
	void Update () {
		// Color.Lerp clamps to 0..1, so after `duration` the colour holds at endColor until
		// Destroy, one second later. With duration 1, it fades by 1s and is removed at 2s.
		currentColor = Color.Lerp(startColor, endColor, (Time.time - t) / duration);
	}
}
