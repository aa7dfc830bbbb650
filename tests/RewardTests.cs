/*
 * Drives the menu's daily and timed rewards through button clicks and checks the saved counters,
 * menu texts and console output they change. Each test starts a seeded Menu scene, then sets the
 * stored claim date or time back by hand so the next claim falls due.
 */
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
        Assert.False(Play.Active("IntegrationDailyRewards/dailyCanvas"));
        Game.Click("IntegrationDailyRewards", "dailyAc");
        Assert.True(Play.Active("IntegrationDailyRewards/dailyCanvas"));
        Game.Click("DailyRewards", "ClaimPrize");
        // Starting from the 1500 coins the store test also finds, day one's claim adds 300.
        Assert.Equal(1800, Play.Int("para"));
        Assert.Equal("1800", Play.Text("MenuManager/paratext"));
        // A second claim on the same day leaves the coins at 1800.
        Game.Click("DailyRewards", "ClaimPrize");
        Assert.Equal(1800, Play.Int("para"));

        // Moving the saved date one day back makes the next claim due: it sets DailyRewardsDay to
        // 2 and adds 2 crystals to the starting 5.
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
        var log = new System.IO.StringWriter();
        var console = Console.Out;
        // The claim prints its reward to the console, so output is captured here and restored in
        // finally, leaving later tests' output as it was.
        Console.SetOut(log);
        try
        {
            // With the stored time at now the claim prints nothing; two hours back, it prints the
            // reward kind and the amount.
            Game.Click("TimedRewards", "ClaimPrize", "0");
            Assert.Equal("", log.ToString());
            PlayerPrefs.SetString("TimedRewardsTime", DateTime.Now.AddHours(-2).ToString("o"));
            Game.Click("TimedRewards", "ClaimPrize", "0");
            Assert.Equal("coins\n100\n", log.ToString().Replace("\r", ""));
        }
        finally { Console.SetOut(console); }
    }
}
