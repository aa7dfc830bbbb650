using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace NiobiumStudios
{
	/// <summary>
	/// A prize that can be claimed again once waitMinutes have passed since the last claim. The
	/// claim time is kept in PlayerPrefs; the time is this device's clock.
	/// </summary>
	public class TimedRewards : MonoBehaviour {

		public delegate void OnClaimPrize(int index);
		public static event OnClaimPrize onClaimPrize;

		public static TimedRewards instance;

		public List<Reward> rewards = new List<Reward>();
		public float waitMinutes = 60;

		void Awake ()
		{
			instance = this;
		}

		public Reward GetReward(int index)
		{
			return rewards[index];
		}

		/// <summary>
		/// Pays reward index when the wait has run out; before that it gives nothing.
		/// </summary>
		public void ClaimPrize(int index)
		{
			string last = PlayerPrefs.GetString("TimedRewardsTime");
			if (last != "" && DateTime.Now < DateTime.Parse(last, CultureInfo.InvariantCulture).AddMinutes(waitMinutes))
			{
				return;
			}
			PlayerPrefs.SetString("TimedRewardsTime", DateTime.Now.ToString("o", CultureInfo.InvariantCulture));
			if (onClaimPrize != null)
			{
				onClaimPrize(index);
			}
		}
	}
}
