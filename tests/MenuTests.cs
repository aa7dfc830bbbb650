using Host;
using Xunit;

public class MenuTests
{
    [Fact]
    public void MenuShowsSavedBalancesStatsAndLevel()
    {
        Play.Seeded("Menu", ("tutorial", 1), ("para", 2345), ("kristal", 17), ("olanExp", 12), ("25", 1));
        Assert.Equal("2345", Play.Text("MenuManager/paratext"));
        Assert.Equal("17", Play.Text("MenuManager/kristalText4"));
        Assert.Equal("10", Play.Text("MenuManager/toplamAtakText"));
        Assert.Equal(12f, Game.Get<UnityEngine.UI.Slider>("MenuManager/LevelSlider").value);
        Assert.Equal("7", Play.Text("MenuManager/toplamhediyeText"));
        Assert.False(Game.Active("MenuManager/levelGecildiUyarı"));
        Game.Wait(3f);
        Assert.Equal(-1525f, Game.Find("MenuManager/ToplamLeveller").transform.localPosition.x, 0);
    }

    [Fact]
    public void LevelUpNoticeAtLevelTenUnlocksTheDragon()
    {
        Play.Seeded("Menu", ("tutorial", 1), ("levelgecildi", 1), ("level", 10));
        Assert.True(Play.Active("MenuManager/levelGecildiUyarı"));
        Assert.True(Play.Active("MenuManager/dragonacildiUyarsi"));
        Assert.Equal("10", Play.Text("MenuManager/Levelcek"));
        Assert.Equal(1, Play.Int("dragon"));
        Game.Click("MenuManager", "LevelGecildiKapat");
        Assert.False(Play.Active("MenuManager/levelGecildiUyarı"));
        Assert.Equal(0, Play.Int("levelgecildi"));
    }

    [Fact]
    public void InfoShowsOnceAtLevelFive()
    {
        Play.Seeded("Menu", ("tutorial", 1), ("level", 5));
        Assert.True(Play.Active("MenuManager/infoOBJ"));
        Assert.Equal(1, Play.Int("info"));
    }
}
