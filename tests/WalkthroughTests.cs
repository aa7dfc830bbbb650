using Host;
using Xunit;

public class WalkthroughTests
{
    [Fact]
    public void MenuWalkthroughStepsThroughTheBlacksmithAndEndsTheTutorial()
    {
        Play.Seeded("Menu_Tut_1");
        Assert.True(Play.Active("tutorial/tutorialekran"));
        Assert.Equal("tutorial/tutorialekran/objeler[0]", Game.Find("objeler[0]").transform.Path());
        Assert.Equal("You can see the level", Play.Text("tutorial/balontext"));
        for (int i = 0; i < 3; i++) Game.Click("tutorial", "degistir");
        Assert.True(Play.Active("WindowManager/genel_demircimenu"));
        Assert.Equal("tutorial/yer0/objeler[0]", Game.Find("objeler[0]").transform.Path());
        Game.Click("tutorial", "degistir");
        Assert.True(Play.Active("WindowManager/Sword_Alan"));
        for (int i = 0; i < 3; i++) Game.Click("tutorial", "degistir");
        Assert.False(Play.Active("WindowManager/genel_demircimenu"));
        Assert.Equal(0, Play.Int("tutorial"));
        Game.Click("tutorial", "degistir");
        Assert.Equal(1, Play.Int("tutorial"));
        Assert.False(Play.Active("tutorial/tutorialekran"));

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
