/*
 * Main-menu tutorial, shown only while the "tutorial" preference is 0, that walks through objeler
 * by lifting each one onto the tutorial screen with a balloon hint. Each degistir call first runs
 * the window action tied to the step being left, then returns that step's object to its saved
 * parent, advances the step and places the next hint. After the last object it hides the screen
 * and stores "tutorial" as 1. Time is never paused here.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class tutorial : MonoBehaviour {

public GameObject tutorialekran;
public GameObject[] objeler;
public GameObject balon;
public RectTransform solust, sagust, sagalt, solalt,orta;
public MenuManager menu;
public WindowManager window;

public Text balontext;
public GameObject ilkposition;
public DilManager dil;
int aktifDeger;



	// Use this for initialization
	void Start () {
		
		if(PlayerPrefs.GetInt("tutorial")==0)
		{
			
			dil=dil.GetComponent<DilManager>();
			
			menu=menu.GetComponent<MenuManager>();
			window=window.GetComponent<WindowManager>();
			
			aktifDeger=0;
			
			// Keeps the original parent so that the object can be put back when degistir moves on.
			ilkposition= objeler[aktifDeger].gameObject.transform.parent.gameObject;
			ilkposition.transform.position=objeler[aktifDeger].gameObject.transform.parent.transform.position;
			objeler[aktifDeger].gameObject.transform.parent=tutorialekran.transform;
			
			balon.GetComponent<RectTransform>().position = solust.position;
			balontext.text=""+dil.levelgostergesi;		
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
		
		if(Input.GetKeyDown(KeyCode.K))
		{
			balon.GetComponent<RectTransform>().position = solust.position;
			objeler[0].gameObject.transform.parent=ilkposition.transform;
		}
		
	}
	
	public void degistir()
	{
		
		// Actions here are keyed to the step being left: leaving step 2 calls
		// Button_AnamenuDemirci, steps 3 to 5 switch the weapon, pet and effect areas, and leaving
		// step 6 calls DemirciMenusunuKapat.
		if(aktifDeger==0)
		{
			Debug.Log("level 0");
		}
		else if(aktifDeger==1)
		{
			Debug.Log("para kristal 1");
		}
		else if(aktifDeger==2)
		{
			Debug.Log("demirci butonu 2");
			window.Button_AnamenuDemirci();
		}
		else if(aktifDeger==3)
		{
			Debug.Log("demirci weapon");
			window.Button_swordalan();
		}
		else if(aktifDeger==4)
		{
			Debug.Log("demirci pets");
			window.Button_petsalan();
		}
		else if(aktifDeger==5)
		{
			Debug.Log("demirci effect");
			window.Button_effectalan();
		}
		else if(aktifDeger==6)
		{
			window.DemirciMenusunuKapat();
		}
		else if(aktifDeger==7)
		{
			Debug.Log("demirci kapama butonu");
		}
		
		
		objeler[aktifDeger].gameObject.transform.parent=ilkposition.transform;
		aktifDeger++;
		
		// Picks the balloon anchor and text for the step just entered; for example, entering step
		// 3 centers the balloon and shows karakteringucu.
		if(aktifDeger==0)
			{
				balon.GetComponent<RectTransform>().position = solust.position;
				balontext.text=""+dil.levelgostergesi;		
			}
		else if(aktifDeger==1)
			{
				balon.GetComponent<RectTransform>().position = sagust.position;
				balontext.text=""+dil.paravekristal;	
			}
		else if(aktifDeger==2)
			{
				balon.GetComponent<RectTransform>().position = sagalt.position;
				balontext.text=""+dil.yukseltmeislemleri;
						
			}
		else if(aktifDeger==3)
			{
				balon.GetComponent<RectTransform>().position = orta.position;
				balontext.text=""+dil.karakteringucu;		
			}
		else if(aktifDeger==4)
			{
				balon.GetComponent<RectTransform>().position = orta.position;
				balontext.text=""+dil.kilicyukseltme;		
			}
		else if(aktifDeger==5)
			{
				balon.GetComponent<RectTransform>().position = orta.position;
				balontext.text=""+dil.yardimcihayvan;
			}
		else if(aktifDeger==6)
			{
				balon.GetComponent<RectTransform>().position = orta.position;
				balontext.text=""+dil.ozelgucler;
			}
		else if(aktifDeger==7)
			{
				balon.GetComponent<RectTransform>().position = sagalt.position;
				balontext.text=""+dil.zindanalani;
			}
	
			// Only lifts the next object while one remains. Otherwise, the else branch below ends
			// the tutorial.
			if(aktifDeger<objeler.Length)
			{
				
				ilkposition= objeler[aktifDeger].gameObject.transform.parent.gameObject;
				ilkposition.transform.position=objeler[aktifDeger].gameObject.transform.parent.transform.position;
				objeler[aktifDeger].gameObject.transform.parent=tutorialekran.transform;
				
		
				
			}
			else
			{
				tutorialekran.SetActive(false);
				// The same "tutorial" key is checked by the level tutorials, so finishing this
				// menu walkthrough also makes them destroy themselves on later loads.
				PlayerPrefs.SetInt("tutorial",1);
			}
	}
}
