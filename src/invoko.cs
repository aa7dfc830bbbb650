/*
 * Intro logo sequence chained with Invoke. The background appears at 0.5 s, the line at 1.5 s and
 * the text at 2.5 s. At 5.5 s it loads the main menu, or the tutorial scene if the tutorial has
 * not been completed.
 */
using UnityEngine;

public class invoko : MonoBehaviour {

	public GameObject logoBG;
	public GameObject logoLine;
	public GameObject logoText;

	// Use this for initialization
	void Start () {
		logoBG.SetActive (false);
		logoLine.SetActive (false);
		logoText.SetActive (false);

		Invoke ("bir", 0.5f);

	}

	void bir () {
		logoBG.SetActive (true);
		Invoke ("iki", 1f);
	}

	void iki () {
		logoLine.SetActive (true);
		Invoke ("uc", 1f);
	}

	void uc () {
		logoText.SetActive (true);
		Invoke ("story", 3f);
	}

	void story () {
		// An unset "tutorial" key reads as 0 and sends the player to the tutorial scene.
		if(PlayerPrefs.GetInt("tutorial") == 1) {
			Application.LoadLevel("Menu");
		} else {
			Application.LoadLevel("Menu_Tut_1");
		}
	}
}
