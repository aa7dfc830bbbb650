using System;
using System.Collections.Generic;
using UnityEngine;

namespace NiobiumStudios
{
	/// <summary>
	/// One prize a calendar day. Each claim moves on to the next day's reward, and after the last
	/// one it starts again at day 1. The day and the claim date are kept in PlayerPrefs; the time
	/// is this device's clock.
	/// </summary>
	public class DailyRewards : MonoBehaviour {

		public delegate void OnClaimPrize(int day);
		public static event OnClaimPrize onClaimPrize;

		public static DailyRewards instance;

		public List<Reward> rewards = new List<Reward>();

		void Awake ()
		{
			instance = this;
		}

		/// <summary>
		/// Day 1 is the first entry of the list.
		/// </summary>
		public Reward GetReward(int day)
		{
			return rewards[day - 1];
		}

		/// <summary>
		/// The daily canvas's claim button. A second claim the same day gives nothing.
		/// </summary>
		public void ClaimPrize()
		{
			string today = DateTime.Now.ToString("yyyy-MM-dd");
			if (PlayerPrefs.GetString("DailyRewardsDate") == today)
			{
				return;
			}
			int day = PlayerPrefs.GetInt("DailyRewardsDay") + 1;
			if (day > rewards.Count)
			{
				day = 1;
			}
			PlayerPrefs.SetInt("DailyRewardsDay", day);
			PlayerPrefs.SetString("DailyRewardsDate", today);
			if (onClaimPrize != null)
			{
				onClaimPrize(day);
			}
		}
	}
}
