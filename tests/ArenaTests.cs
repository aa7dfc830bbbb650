/*
 * Drives the arena flow through the host: each fact either seeds prefs and opens a scene with
 * Play.Seeded, or starts offline with Game.Start and then loads a scene. It then advances frames
 * and time, clicks objects by parent and name, and checks active objects, texts and prefs. The
 * facts follow the path from menu entry through the opponent match-up to a won duel, a lost duel,
 * special moves and the offline refund. Application.internetReachability is a static, so a fact
 * that starts offline sets it back itself before it needs the online path.
 */
using Host;
using UnityEngine;
using Xunit;

public class ArenaTests
{
    [Fact]
    public void ArenaEntryNeedsLevelFiveANameAndFiveCrystals()
    {
        Play.Seeded("Menu", ("tutorial", 1), ("level", 4));
        Assert.True(Play.Active("pvparena/arenakapali"));
        Assert.False(Play.Active("pvparena/arenaacik"));

        Game.Start(seed: 1, offline: true);
        Game.Frame();
        // The new level is read only after Menu is reloaded and one frame has run, so the arena
        // check waits for both.
        PlayerPrefs.SetInt("level", 5);
        Game.Load("Menu");
        Game.Frame();
        Assert.True(Play.Active("pvparena/arenaacik"));
        Game.Click("pvparena", "pvparenaanamenubuton");
        Assert.True(Play.Active("pvparena/isimekrani"));
        // With no text typed, the save click stores no name, so the name screen stays until the
        // text area gets one.
        Game.Click("pvparena", "isimkaydetButon");
        Assert.Equal("", PlayerPrefs.GetString("playername"));
        Game.Command("type pvparena/textarea Kahraman");
        Game.Click("pvparena", "isimkaydetButon");
        Assert.Equal("Kahraman", PlayerPrefs.GetString("playername"));
        Assert.Equal(100000, Play.Int("Liste"));
        Assert.True(Play.Active("pvparena/girisekrani"));

        Game.Click("pvparena", "girisbuton");
        // Offline, the entry shows a warning that is gone after two seconds, and all five crystals
        // stay.
        Assert.True(Play.Active("pvparena/internetuyari"));
        Game.Wait(2f);
        Assert.False(Play.Active("pvparena/internetuyari"));
        Assert.Equal(5, Play.Int("kristal"));

        // With the network back, the same click spends all five crystals and moves on to
        // MultiGiris.
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        Game.Click("pvparena", "girisbuton");
        Assert.Equal(0, Play.Int("kristal"));
        Assert.Equal("MultiGiris", Game.Scene);
    }

    [Fact]
    public void MatchUpPicksAndSavesAnOpponentThenStartsTheDuel()
    {
        Play.Seeded("MultiGiris", ("level", 5), ("playername", "Kahraman"));
        Assert.Equal("Kahraman", Play.Text("multigiris/playernametext"));
        Game.Wait(3f);
        Assert.Equal("MultiGiris", Game.Scene);
        Assert.False(Play.Active("multigiris/dusmanlevegostergesi"));
        // The opponent appears at some later frame, so the loop polls for up to 600 frames instead
        // of waiting a fixed time.
        for (int i = 0; i < 600 && !Play.Active("multigiris/dusmanlevegostergesi"); i++) Game.Frame();
        string name = PlayerPrefs.GetString("dusmanname");
        Assert.NotEqual("", name);
        Assert.Equal(name, Play.Text("multigiris/dusmannametext"));
        // With level 5 seeded, the opponent's level must fall between two below and one above.
        Assert.InRange(Play.Int("dusmanlevel"), 3, 6);
        Assert.True(PlayerPrefs.values.ContainsKey("dusmankilic"));
        Assert.InRange(Play.Int("dusmankilic"), 0, 15);
        Game.Wait(2.7f);
        Assert.Equal("Multi", Game.Scene);
        Assert.Equal(name, Play.Text("Multi/multiAdi"));
    }

    [Fact]
    public void WonDuelPaysAndLowersTheRank()
    {
        Play.Seeded("Multi", ("playername", "Kahraman"), ("dusmanname", "bender"), ("Liste", 100000), ("atak", 1000f));
        Assert.Equal("3", Play.Text("Multi/timer"));
        // After four seconds the countdown that showed "3" is over, and neither result object is
        // shown yet.
        Game.Wait(4f);
        Assert.False(Play.Active("Multi/kazandıysaobj") || Play.Active("Multi/kaybettiyseobj"));
        // With atak 1000, swings repeat until para leaves its starting 1500; the win adds 5000 for
        // 6500, and Liste must drop from 100000 by 100 to 499.
        for (int i = 0; i < 300 && Play.Int("para") == 1500; i++)
            Play.Swing();
        Assert.Equal(6500, Play.Int("para"));
        Assert.InRange(Play.Int("Liste"), 99501, 99900);
        Assert.Equal(1, ShadowKontrol_multi.dusmanOlum);
        Game.Wait(5.1f);
        Assert.True(Play.Active("Multi/kazanmamenusu"));
        Assert.True(Play.Active("Multi/kazandıysaobj"));
        Assert.Equal("Kahraman", Play.Text("Multi/kazanantext"));
        Game.Click("Player", "Anamenu_BT");
        Assert.Equal("Menu", Game.Scene);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void LostDuelShowsTheOpponentAsWinner()
    {
        Play.Seeded("Multi", ("playername", "Kahraman"), ("dusmanname", "bender"), ("defans", 40f));
        Game.Wait(4f);
        // The loop waits in quarter-second steps, clicking the Multi object's hareletvar_FalseEtme
        // each round, until the duel ends or 600 rounds pass.
        for (int i = 0; i < 600 && ShadowKontrol_multi.oyunaktif; i++)
        {
            Game.Wait(0.25f);
            Game.Click("Multi", "hareletvar_FalseEtme");
        }
        Assert.False(ShadowKontrol_multi.oyunaktif);
        Game.Wait(3.1f);
        Assert.True(Play.Active("Multi/kazanmamenusu"));
        Assert.True(Play.Active("Multi/kaybettiyseobj"));
        Assert.False(Play.Active("Multi/kazandıysaobj"));
        Assert.Equal("bender", Play.Text("Multi/kazanantext"));
        // A loss leaves para at its starting 1500.
        Assert.Equal(1500, Play.Int("para"));
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void SpecialsOfBothSidesHurt()
    {
        Play.Seeded("Multi", ("playername", "Kahraman"), ("dusmanname", "bender"), ("atak", 10f), ("yildirimgucu", 4f), ("defans", 1000f));
        Game.Wait(4f);
        var rakip = Game.Get<Multi>("Multi");
        float before = rakip.can;
        Game.Click("Player", "Effect_1_Buton");
        // With this seed, the first effect takes exactly 11 from the opponent's can.
        Assert.Equal(before - 11f, rakip.can);

        var health = Game.Get<UnityEngine.UI.Slider>("Player/CanSlider");
        // Even with defans 1000, each opponent move must lower the player's health slider within a
        // second.
        foreach (var move in new[] { "KucukYildizAt", "Effect_2_Buton" })
        {
            float hp = health.value;
            Game.Click("Multi", move);
            Game.Wait(1f);
            Assert.True(health.value < hp);
        }
        Game.Wait(1f);
        Assert.Null(Game.Find("kucukyildiz(Clone)"));
    }

    [Fact]
    public void OfflineDuelRefundsTheEntryAndReturnsToTheMenu()
    {
        Game.Start(seed: 1, offline: true);
        Game.Frame();
        Game.Load("Multi");
        Game.Frame();
        // Offline, the duel opens with a warning and time stopped; closing it brings kristal to 10
        // and returns to Menu.
        Assert.True(Play.Active("Multi/internetuyari"));
        Assert.Equal(0f, Time.timeScale);
        Game.Click("Multi", "internetyokkapat");
        Assert.Equal(10, Play.Int("kristal"));
        Assert.Equal("Menu", Game.Scene);
    }
}
