/*
 * Walks the scripted tutorials by clicking their step button and checks the windows, hint texts
 * and saved tutorial flag each step leaves. The menu walkthrough moves a highlighted object
 * between parents and ends after eight steps. The level walkthrough keeps time stopped until its
 * last step, then follows movement and key hints until the practice fight ends. The story and
 * intro scenes are checked for their return to Menu.
 */
using Host;
using Xunit;

public class WalkthroughTests
{
    [Fact]
    public void MenuWalkthroughStepsThroughTheBlacksmithAndEndsTheTutorial()
    {
        Play.Seeded("Menu_Tut_1");
        Assert.True(Play.Active("tutorial/tutorialekran"));
        // The object's path shows where it sits: under the tutorial screen at first, and under
        // yer0 once the blacksmith menu opens.
        Assert.Equal("tutorial/tutorialekran/objeler[0]", Game.Find("objeler[0]").transform.Path());
        Assert.Equal("You can see the level", Play.Text("tutorial/balontext"));
        for (int i = 0; i < 3; i++) Game.Click("tutorial", "degistir");
        Assert.True(Play.Active("WindowManager/genel_demircimenu"));
        Assert.Equal("tutorial/yer0/objeler[0]", Game.Find("objeler[0]").transform.Path());
        Game.Click("tutorial", "degistir");
        Assert.True(Play.Active("WindowManager/Sword_Alan"));
        for (int i = 0; i < 3; i++) Game.Click("tutorial", "degistir");
        Assert.False(Play.Active("WindowManager/genel_demircimenu"));
        // After seven steps the blacksmith menu is closed, but the flag stays 0 until the eighth
        // step.
        Assert.Equal(0, Play.Int("tutorial"));
        Game.Click("tutorial", "degistir");
        Assert.Equal(1, Play.Int("tutorial"));
        Assert.False(Play.Active("tutorial/tutorialekran"));

        // The intro scene moves on to Menu by itself within 5.6 seconds.
        Game.Load("intro");
        Game.Wait(5.6f);
        Assert.Equal("Menu", Game.Scene);
    }

    [Fact]
    public void StoryOpensFromTheMenuAndSkipReturns()
    {
        Play.Seeded("Menu", ("tutorial", 1));
        Game.Click("MenuManager", "Hikaye_BT");
        Assert.Equal("story", Game.Scene);
        Game.Click("prefSet", "SkipButon");
        Assert.Equal("Menu", Game.Scene);
    }
}

public class LevelWalkthroughTests
{
    [Fact]
    public void FirstLevelWalkthroughPausesStepsAndHintsFollowTheKeys()
    {
        // A tutorial value of 0 on level 1 starts the level walkthrough, with time held at scale
        // 0.
        Play.Seeded("Bolum", ("tutorial", 0), ("bolum", 1), ("atak", 1000f));
        Assert.Equal(0f, UnityEngine.Time.timeScale);
        Assert.Equal("Walking area", Play.Text("tut_kizil/balontext"));
        // Seven steps already save tutorial as 1, yet time stays stopped until the eighth step
        // closes the screen.
        for (int i = 0; i < 7; i++) Game.Click("tut_kizil", "degistir");
        Assert.Equal(1, Play.Int("tutorial"));
        Game.Click("tut_kizil", "degistir");
        Assert.Equal(1f, UnityEngine.Time.timeScale);
        Assert.False(Play.Active("tut_kizil/tutorialekran"));

        Assert.True(Play.Active("tutorial_kizil/yurume"));
        Game.Command("axis Horizontal 1");
        // Holding right for up to 600 frames walks the player until the first attack hint replaces
        // the walking hint.
        for (int i = 0; i < 600 && !Play.Active("tutorial_kizil/vurma1"); i++) Game.Frame();
        Game.Command("axis Horizontal 0");
        Assert.False(Play.Active("tutorial_kizil/yurume"));
        var keys = new[] { UnityEngine.KeyCode.Z, UnityEngine.KeyCode.V, UnityEngine.KeyCode.Space };
        // Each of Z, V and Space moves the hint on by one; the check runs before the key, and the
        // 2.1 second wait lets the next hint appear.
        for (int i = 0; i < 3; i++)
        {
            Assert.True(Play.Active("tutorial_kizil/vurma" + (i + 1)));
            Assert.False(Play.Active("tutorial_kizil/vurma" + (i + 2)));
            Game.Key(keys[i]);
            Game.Wait(2.1f);
        }
        Assert.True(Play.Active("tutorial_kizil/vurma4"));
        Assert.False(Play.Active("tutorial_kizil/final"));
        // Swinging, at most 600 times, goes on until six enemies are down; the final panel then
        // shows 100 coins earned.
        for (float t = 0; t < 60 && ShadowKontrol.dusmanOlum < 6; t += 0.1f)
            Play.Swing();
        Assert.True(Play.Active("tutorial_kizil/final"));
        Assert.Equal("100", Play.Text("tutorial_kizil/kazandigipara"));
        Assert.Empty(Game.Errors);

        // Reseeding with tutorial 1 loads the level without the walkthrough objects and with time
        // running.
        Play.Seeded("Bolum", ("bolum", 1), ("tutorial", 1));
        Assert.Null(Game.Find("tut_kizil"));
        Assert.Equal(1f, UnityEngine.Time.timeScale);
    }
}
