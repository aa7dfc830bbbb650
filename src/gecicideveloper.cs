/*
 * Hides the settings and developer panels at start; menuyuac shows both and deactivates the player
 * object.
 */
using UnityEngine;

public class gecicideveloper : MonoBehaviour {

	public GameObject settings;
	public GameObject developermenu;
	public GameObject player;

	// Use this for initialization
	void Start () {
	
		settings.SetActive (false);
		developermenu.SetActive (false);

	}


	public void menuyuac () {

		settings.SetActive (true);
		developermenu.SetActive (true);
		player.SetActive (false);


	}
}
