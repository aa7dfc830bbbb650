/*
 * Checks the intro scene's timing and first-run defaults. A fresh start is still on intro with its
 * logo at 5 s and has moved on by 5.6 s: to Menu_Tut_1 with the defaults saved, or to Menu with
 * saved values kept when "tutorial" is 1.
 */
using Host;
using UnityEngine;
using Xunit;

public class IntroTests
{
    [Fact]
    public void FirstRunSeedsDefaultsAndGoesToTheMenuWalkthrough()
    {
        Game.Start(seed: 1);
        Game.Wait(5f);
        Assert.Equal("intro", Game.Scene);
        Assert.True(Game.Active("invoko/logoText"));
        Game.Wait(0.6f);
        Assert.Equal("Menu_Tut_1", Game.Scene);
        Assert.Equal(1500, Play.Int("para"));
        Assert.Equal(5, Play.Int("kristal"));
        Assert.Equal(1, Play.Int("level"));
        Assert.Equal(1, Play.Int("1"));
        Assert.Equal(100f, Play.Float("defans"));
    }

    [Fact]
    public void LaterRunKeepsSavedValuesAndGoesToTheMenu()
    {
        Play.Seeded("intro", ("tutorial", 1), ("para", 20));
        Game.Wait(5.6f);
        Assert.Equal("Menu", Game.Scene);
        Assert.Equal(20, Play.Int("para"));
    }
}
