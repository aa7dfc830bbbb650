using System;
using Host;
using UnityEngine;
using Xunit;

public class RewardTests
{
    [Fact]
    public void DailyRewardPaysOnceADayAndMovesOnToTheNextDay()
    {
        Play.Seeded("Menu", ("tutorial", 1));
        Game.Click("DailyRewards", "ClaimPrize");
        Assert.Equal(1800, Play.Int("para"));
        Assert.Equal("1800", Play.Text("MenuManager/paratext"));
        Game.Click("DailyRewards", "ClaimPrize");
        Assert.Equal(1800, Play.Int("para"));

        PlayerPrefs.SetString("DailyRewardsDate", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
        Game.Click("DailyRewards", "ClaimPrize");
        Assert.Equal(2, Play.Int("DailyRewardsDay"));
        Assert.Equal(7, Play.Int("kristal"));
        Assert.Equal("7", Play.Text("MenuManager/kristalText"));
    }

    [Fact]
    public void TimedRewardWaitsItsTime()
    {
        Play.Seeded("Menu", ("tutorial", 1), ("TimedRewardsTime", DateTime.Now.ToString("o")));
        var claimed = -1;
        LanleRex.TimedRewards.OnClaimPrize seen = i => claimed = i;
        LanleRex.TimedRewards.onClaimPrize += seen;
        try
        {
            Game.Click("TimedRewards", "ClaimPrize", "0");
            Assert.Equal(-1, claimed);
            PlayerPrefs.SetString("TimedRewardsTime", DateTime.Now.AddHours(-2).ToString("o"));
            Game.Click("TimedRewards", "ClaimPrize", "0");
            Assert.Equal(0, claimed);
        }
        finally { LanleRex.TimedRewards.onClaimPrize -= seen; }
    }
}
