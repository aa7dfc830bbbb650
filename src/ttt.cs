using UnityEngine;

/// <summary>
/// Each frame places this UI element at the dusman's local position, treated as a world position.
/// </summary>
public class ttt : MonoBehaviour {

public GameObject dusman;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<RectTransform>().position=dusman.transform.localPosition;
	}
}
