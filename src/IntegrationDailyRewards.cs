/*
 * Listens for DailyRewards prize claims while enabled, adds coins ("para") or crystals ("kristal")
 * to PlayerPrefs according to the claimed day, and then asks the MenuManager to refresh its text.
 */
using UnityEngine;
using NiobiumStudios;

public class IntegrationDailyRewards : MonoBehaviour {

	public MenuManager manager;
	public GameObject dailyCanvas;

	void Start ()
	{
		manager = manager.GetComponent<MenuManager>();
	}

    void OnEnable()
    {
        // The handler is added here and removed in OnDisable, so a disabled object gets no claims
        // and the static event keeps no stale handler.
        DailyRewards.onClaimPrize += OnClaimPrizeDailyRewards;
    }

    void OnDisable()
    {
        DailyRewards.onClaimPrize -= OnClaimPrizeDailyRewards;
    }

    public void OnClaimPrizeDailyRewards(int day)
    {

        Reward reward = DailyRewards.instance.GetReward(day);
        
        print(reward.unit);
        print(reward.reward);
		// Odd days add para (300, 800, 1500, 5000) and even days add kristal (2, 3, 6, 10). Any
		// day outside 1–8 saves nothing, and the reward's own amount is only printed.
		if(day==1)
		{
			int para = PlayerPrefs.GetInt ("para");
			para = para+300;
			PlayerPrefs.SetInt ("para", para);
		}
		if(day==2)
		{
			int kristal = PlayerPrefs.GetInt ("kristal");
			kristal = kristal+2;
			PlayerPrefs.SetInt ("kristal", kristal);
		}
		if(day==3)
		{
			int para = PlayerPrefs.GetInt ("para");
			para = para+800;
			PlayerPrefs.SetInt ("para", para);
		}
		if(day==4)
		{
			int kristal = PlayerPrefs.GetInt ("kristal");
			kristal = kristal+3;
			PlayerPrefs.SetInt ("kristal", kristal);
		}
		if(day==5)
		{
			int para = PlayerPrefs.GetInt ("para");
			para = para+1500;
			PlayerPrefs.SetInt ("para", para);
		}
		if(day==6)
		{
			int kristal = PlayerPrefs.GetInt ("kristal");
			kristal = kristal+6;
			PlayerPrefs.SetInt ("kristal", kristal);
		}
		if(day==7)
		{
			int para = PlayerPrefs.GetInt ("para");
			para = para+5000;
			PlayerPrefs.SetInt ("para", para);
		}
		if(day==8)
		{
			int kristal = PlayerPrefs.GetInt ("kristal");
			kristal = kristal+10;
			PlayerPrefs.SetInt ("kristal", kristal);
		}

		// This runs for every day, after the save, so the menu updates with the new values.
		manager.textDegis ();
    }
	public void dailyAc()
	{
		dailyCanvas.SetActive (true);
	}
}
