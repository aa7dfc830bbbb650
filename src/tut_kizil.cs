/*
 * In-level tutorial that runs only while the "tutorial" preference is 0. It lifts one highlighted
 * object at a time onto the tutorial screen, moves a speech balloon to an anchor with the matching
 * localized hint, and pauses the game. Each degistir call returns the current object to its saved
 * parent, advances the step and highlights the next object. Once the array runs out, it hides the
 * screen and resumes time.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class tut_kizil : MonoBehaviour {

public GameObject tutorialekran;
public GameObject[] objeler;
public GameObject balon;
public RectTransform solust, sagust, sagalt, solalt,orta;
public Text balontext;
public GameObject ilkposition;
public DilManager dil;
int aktifDeger;



	// Use this for initialization
	void Start () {
		
		if(PlayerPrefs.GetInt("tutorial")==0)
		{
			
			dil=dil.GetComponent<DilManager>();
			
			aktifDeger=0;
			
			// Remembers the object's original parent so that degistir can reparent the object back
			// when the step ends.
			ilkposition= objeler[aktifDeger].gameObject.transform.parent.gameObject;
			ilkposition.transform.position=objeler[aktifDeger].gameObject.transform.parent.transform.position;
			// Assigning transform.parent keeps the object's world position while moving it under
			// the tutorial screen.
			objeler[aktifDeger].gameObject.transform.parent=tutorialekran.transform;
			
			balon.GetComponent<RectTransform>().position = solalt.position;
			balontext.text=""+dil.yurumeburada;	
			// A time scale of zero freezes physics and scaled timers while the first hint is
			// shown.
			Time.timeScale=0;
			tutorialekran.SetActive(true);
		}
		else
		{
			tutorialekran.SetActive(false);
			Destroy(gameObject);
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		// Pressing K moves the balloon to the top-left anchor and returns the first object to
		// ilkposition. That is the first object's own parent only while step 0 is current.
		if(Input.GetKeyDown(KeyCode.K))
		{
			balon.GetComponent<RectTransform>().position = solust.position;
			objeler[0].gameObject.transform.parent=ilkposition.transform;
		}
		
	}
	
	public void degistir()
	{
		// Runs before the increment, so the object that goes back to its parent belongs to the
		// step that just finished.
		objeler[aktifDeger].gameObject.transform.parent=ilkposition.transform;
		aktifDeger++;
		
		if(aktifDeger==1)
			{
				balon.GetComponent<RectTransform>().position = sagalt.position;
				balontext.text=""+dil.saldiributonu;	
			}
		else if(aktifDeger==2)
			{
				balon.GetComponent<RectTransform>().position = sagalt.position;
				balontext.text=""+dil.jumpbutonu;	
			}
		else if(aktifDeger==3)
			{
				balon.GetComponent<RectTransform>().position = sagalt.position;
				balontext.text=""+dil.yildizbutonu;	
			}
        else if (aktifDeger == 4)
        {
            balon.GetComponent<RectTransform>().position = sagalt.position;
            balontext.text = "" + dil.ozelgucleralani;
        }
        else if (aktifDeger == 5)
			{
				balon.GetComponent<RectTransform>().position = solust.position;
				balontext.text=""+dil.guciksiriburada;	
			}
		else if(aktifDeger==6)
			{
				balon.GetComponent<RectTransform>().position = solust.position;
				balontext.text=""+dil.caniksiriburada;	
			}
		else if(aktifDeger==7)
			{
				balon.GetComponent<RectTransform>().position = orta.position;
				balontext.text=""+dil.oyunabaslayabilirsin;	
				// Marks the tutorial as done at step 7. With eight or more objects, the branch
				// below sets the time scale back to 0 for the next highlight.
				Time.timeScale=1;
				// Writes the "tutorial" key that Start checks, so the walkthrough runs once.
				PlayerPrefs.SetInt("tutorial",1);
			}
	
			// Once aktifDeger reaches objeler.Length, the screen hides and time resumes instead of
			// another object being lifted.
			if(aktifDeger<objeler.Length)
			{
				
				ilkposition= objeler[aktifDeger].gameObject.transform.parent.gameObject;
				ilkposition.transform.position=objeler[aktifDeger].gameObject.transform.parent.transform.position;
				objeler[aktifDeger].gameObject.transform.parent=tutorialekran.transform;
				
				tutorialekran.SetActive(true);
				Time.timeScale=0;
				
			}
			else
			{
				tutorialekran.SetActive(false);
				Time.timeScale=1;
			}
			
	}
}
