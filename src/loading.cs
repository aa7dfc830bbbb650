/*
 * Shows the loading image and loads scene index level in the background. While the load runs, a
 * coroutine copies its progress into the slider once per frame.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class loading : MonoBehaviour {

	public Slider loadingBar;
	public GameObject loadingImage;
	public int level;

	private AsyncOperation async;

	// Use this for initialization
	void Start () {

		loadingImage.SetActive (false);
	
	}

	public void ClickAsync()
	{
		loadingImage.SetActive (true);
		StartCoroutine(LoadLevelWithBar());
	}

	IEnumerator LoadLevelWithBar()
	{
		async = Application.LoadLevelAsync(level); 

		while(!async.isDone)
		{
			// Progress runs from 0 to 1, so the slider should use that range to fill completely.
			loadingBar.value = async.progress;
			yield return null;
		}
	}

}
