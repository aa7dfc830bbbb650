/*
 * Checks the Menu scene's panels and buttons. These cover balances and stats shown from seeded
 * prefs, level-up and info notices, paging and starting levels, and purchases paid with "para",
 * then "kristal", then the store prompt. They also cover settings and language, window tabs and
 * the hidden developer panel. Prices and balances start from the first-run defaults (1500 "para",
 * 5 "kristal") unless seeded. MenuButtonTests.Menu prepends "tutorial" 1 to every seed, as
 * MenuTests does by hand.
 */
using UnityEngine;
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
        // Attack shows the default 10 and the level slider shows the seeded "olanExp" 12. The
        // level-up notice stays hidden without "levelgecildi".
        Assert.Equal("10", Play.Text("MenuManager/toplamAtakText"));
        Assert.Equal(12f, Game.Get<UnityEngine.UI.Slider>("MenuManager/LevelSlider").value);
        Assert.Equal("7", Play.Text("MenuManager/toplamhediyeText"));
        Assert.False(Game.Active("MenuManager/levelGecildiUyarı"));
        Game.Wait(3f);
        // With key "25" unlocked the strip settles on its third page after 3 s. Pages sit 610
        // apart: -305, -915, -1525.
        Assert.Equal(-1525f, Game.Find("MenuManager/ToplamLeveller").transform.localPosition.x, 0);
    }

    [Fact]
    public void LevelUpNoticeAtLevelTenUnlocksTheDragon()
    {
        // Opening Menu with "levelgecildi" 1 at level 10 shows both notices and sets "dragon" to
        // 1. Closing the notice clears "levelgecildi".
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
        // "info" is set to 1 once the panel shows, which is what limits it to one showing.
        Assert.True(Play.Active("MenuManager/infoOBJ"));
        Assert.Equal(1, Play.Int("info"));
    }
}

public class MenuButtonTests
{
    /// <summary>
    /// Builds the seed list with "tutorial" 1 first, then the caller's pairs.
    /// </summary>
    static void Menu(params (string, object)[] prefs)
    {
        var all = new System.Collections.Generic.List<(string, object)> { ("tutorial", 1) };
        all.AddRange(prefs);
        Play.Seeded("Menu", all.ToArray());
    }

    /// <summary>
    /// Local x of the level strip, which levelSola and levelSaga slide between pages over about a
    /// second.
    /// </summary>
    static float StripX => Game.Find("MenuManager/ToplamLeveller").transform.localPosition.x;

    [Fact]
    public void LevelSelectPagesPicksAndStartsThroughTheLoadingBar()
    {
        // With key "12" unlocked the menu opens on the Cursed Forest page. levelSola slides to
        // -305, Lost World, and a second levelSola there changes nothing. levelSaga then goes to
        // -915.
        Menu(("12", 1));
        Assert.Equal("Cursed Forest", Play.Text("MenuManager/levelBaslik"));
        Game.Click("MenuManager", "levelSola");
        Game.Wait(1f);
        Assert.Equal(-305f, StripX, 0);
        Assert.Equal("Lost World", Play.Text("MenuManager/levelBaslik"));
        Game.Click("MenuManager", "levelSola");
        Assert.Equal("Lost World", Play.Text("MenuManager/levelBaslik"));
        Game.Click("MenuManager", "levelSaga");
        Game.Wait(1f);
        Assert.Equal(-915f, StripX, 0);

        // Choosing level 5 saves "bolum" 5 and opens the pre-level panel. Starting shows the
        // loading image, the bar is above 0 after one frame, and Bolum is loaded by 0.2 s.
        Game.Click("MenuManager", "level_BT", "5");
        Assert.Equal(5, Play.Int("bolum"));
        Assert.True(Play.Active("MenuManager/leveleGirisOncesi"));
        Game.Click("MenuManager", "levelBasla_BT");
        Assert.True(Play.Active("loading/loadingImage"));
        Game.Frame();
        Assert.True(Game.Get<UnityEngine.UI.Slider>("loading/loadingBar").value > 0f);
        Game.Wait(0.2f);
        Assert.Equal("Bolum", Game.Scene);
    }

    [Fact]
    public void BossLevelStartsTheArenaScene()
    {
        Menu();
        // Level button "0" leads to BossArena instead of Bolum.
        Game.Click("MenuManager", "level_BT", "0");
        Game.Click("MenuManager", "levelBasla_BT");
        Game.Wait(0.2f);
        Assert.Equal("BossArena", Game.Scene);
    }

    [Fact]
    public void UpgradesPayWithCoinsThenCrystalsThenSendToTheStore()
    {
        Menu();
        // The first attack upgrade costs 400 (1500 to 1100) and raises attack 10 to 11. The next
        // attack price shows 800, and the defence upgrade also costs 400 and raises 100 to 110.
        Game.Click("MenuManager", "AtakUpgrade_Button");
        Assert.Equal(1100, Play.Int("para"));
        Assert.Equal(11f, Play.Float("atak"), 3);
        Assert.Equal("11", Play.Text("MenuManager/toplamAtakText"));
        Assert.Equal("800", Play.Text("MenuManager/atakYukseltmeFiyatText"));

        Game.Click("MenuManager", "DefansUpgrade_Button");
        Assert.Equal(700, Play.Int("para"));
        Assert.Equal(110f, Play.Float("defans"), 3);

        // 800 needed, 700 held: one crystal covers the rest.
        Game.Click("MenuManager", "AtakUpgrade_Button");
        Assert.True(Play.Active("MenuManager/kristalile_SatinAl"));
        Assert.Equal("1", Play.Text("MenuManager/dusulecekKristalText"));
        Game.Click("MenuManager", "Kristal_ile_Satin_Al_Buton");
        Assert.Equal(0, Play.Int("para"));
        Assert.Equal(4, Play.Int("kristal"));
        Assert.Equal(3, Play.Int("ataklevel"));
        // "kristal" goes from 5 to 4 and "para" from 700 to 0. Attack rises from 11 to 12.1, the
        // same 10 % step as before.
        Assert.Equal(12.1f, Play.Float("atak"), 3);
        Assert.False(Play.Active("MenuManager/kristalile_SatinAl"));

        PlayerPrefs.SetInt("kristal", 0);
        // With both balances at 0 the dragon upgrade opens the store prompt, and "dragonlevel"
        // stays 1.
        Game.Click("MenuManager", "DragonYukseltButon");
        Assert.True(Play.Active("MenuManager/sanalMarketeGonder"));
        Assert.Equal(1, Play.Int("dragonlevel"));
    }

    [Fact]
    public void ExtrasAndPotionsTakeTheirPrice()
    {
        Menu();
        // The star extra costs 500 (1500 to 1000). A second click on an owned extra charges
        // nothing.
        Game.Click("MenuManager", "Oz_Yildiz_Buton");
        Assert.Equal(1000, Play.Int("para"));
        Assert.Equal(1, Play.Int("Oz_Yildiz"));
        Assert.True(Play.Active("MenuManager/Oz_yildizAcik2"));
        Assert.False(Play.Active("MenuManager/Oz_yildizKapali2"));
        Game.Click("MenuManager", "Oz_Yildiz_Buton");
        Assert.Equal(1000, Play.Int("para"));

        // The health potion costs 300 and raises the shown count from 2 to 3. The power potion
        // costs 200 and leaves "guciksir" at 5.
        Game.Click("MenuManager", "caniksirAl");
        Assert.Equal(700, Play.Int("para"));
        Assert.Equal("3", Play.Text("MenuManager/zindanCanGosterText"));
        Game.Click("MenuManager", "guciksirAl");
        Assert.Equal(500, Play.Int("para"));
        Assert.Equal(5, Play.Int("guciksir"));

        // 750 for lightning with 500 coins: a flat crystal.
        Game.Click("MenuManager", "Oz_Simsek_Buton");
        Assert.Equal("1", Play.Text("MenuManager/dusulecekKristalText"));
        Game.Click("MenuManager", "Kristal_ile_Satin_Al_Buton");
        Assert.Equal(1, Play.Int("Oz_Simsek"));
        Assert.Equal(4, Play.Int("kristal"));

        // Buying a potion with no coins or crystals left opens the store prompt, and the count
        // stays 3.
        Game.Click("MenuManager", "caniksirAl");
        Assert.True(Play.Active("MenuManager/sanalMarketeGonder"));
        Assert.Equal(3, Play.Int("caniksir"));
    }

    [Fact]
    public void DragonBoughtWithCrystalsThenUpgraded()
    {
        Menu(("kristal", 60));
        Assert.False(Play.Active("MenuManager/dragonMenu"));
        // The dragon costs 50 "kristal" (60 to 10) and unlocks its menu. Its first upgrade costs
        // 200 "para", raises "dragonatak" to 1.1, and doubles the next price to 400.
        Game.Click("MenuManager", "DragonuKristalileAlmaButonu");
        Assert.Equal(10, Play.Int("kristal"));
        Assert.Equal(1, Play.Int("dragon"));
        Assert.True(Play.Active("MenuManager/dragonMenu"));
        Game.Click("MenuManager", "DragonYukseltButon");
        Assert.Equal(1300, Play.Int("para"));
        Assert.Equal(2, Play.Int("dragonlevel"));
        Assert.Equal(1.1f, Play.Float("dragonatak"), 3);
        Assert.Equal("400", Play.Text("MenuManager/DragonatakYukseltmeFiyatText"));
    }

    [Fact]
    public void SettingsVolumesLanguageAndBlood()
    {
        Menu();
        Game.Click("MenuManager", "settingsAc");
        // The slider sets the background volume at once; "bgseskac" is saved only when settings
        // close.
        Game.Command("slide MenuManager/BGslider 0.25");
        Assert.Equal(0.25f, Game.Get<AudioSource>("MenuManager/background").volume);
        Game.Click("MenuManager", "settingsKapat");
        Assert.Equal(0.25f, Play.Float("bgseskac"));
        Assert.False(Play.Active("MenuManager/Settings"));

        Assert.Equal("Unlock", Play.Text("Textler/unlock"));
        Assert.Equal("Dragon", Play.Text("Textler/dragon"));
        // Switching to Turkish reloads Menu, saves "dil", and swaps the texts and flag sprites.
        // The 0.25 volume survives the reload through the saved value.
        Game.Click("MenuManager", "dilTurkceButon");
        Game.Wait(0.2f);
        Assert.Equal("Menu", Game.Scene);
        Assert.Equal("Turkish", PlayerPrefs.GetString("dil"));
        Assert.Equal("DEMiRCi", Play.Text("Textler/demirci"));
        var dil = Game.Get<dil_image>("dil_image");
        Assert.Same(dil.aktif, dil.turkce.sprite);
        Assert.Same(dil.pasif, dil.ingilizce.sprite);
        Assert.Equal(0.25f, Game.Get<AudioSource>("MenuManager/background").volume);

        Assert.Same(dil.aktif, dil.kan.sprite);
        // Pressing the blood button sets "kan" to 1 and turns its sprite from aktif to pasif.
        Game.Click("dil_image", "kanButon");
        Assert.Equal(1, Play.Int("kan"));
        Assert.Same(dil.pasif, dil.kan.sprite);
    }

    [Fact]
    public void WindowsShowTheRightPanelAndTabColours()
    {
        Menu();
        Assert.False(Play.Active("WindowManager/genel_demircimenu"));
        // The blacksmith opens on the player tab; switching to the sword tab hides it and turns
        // only the sword tab white.
        Game.Click("WindowManager", "Button_AnamenuDemirci");
        Assert.True(Play.Active("WindowManager/Player_Alan"));
        Game.Click("WindowManager", "Button_swordalan");
        Assert.True(Play.Active("WindowManager/Sword_Alan"));
        Assert.False(Play.Active("WindowManager/Player_Alan"));
        Assert.Equal(Color.white, Game.Get<UnityEngine.UI.Image>("WindowManager/swordbuton").color);
        Assert.NotEqual(Color.white, Game.Get<UnityEngine.UI.Image>("WindowManager/playerbuton").color);
        Game.Click("WindowManager", "DemirciMenusunuKapat");
        Assert.False(Play.Active("WindowManager/genel_demircimenu"));

        Game.Click("WindowManager", "buton_anamenuhediye");
        Assert.True(Play.Active("WindowManager/Hediye_Alan"));
        Assert.False(Play.Active("WindowManager/Sanalpazar_Alan"));

        // The crystal store hides MenuManager/player while open and shows it again on close.
        Game.Click("sanalPazar", "kristalEkleButon");
        Assert.True(Play.Active("sanalPazar/toplamnSanalmarket"));
        Assert.True(Play.Active("sanalPazar/kristal"));
        Assert.False(Play.Active("MenuManager/player"));
        Game.Click("sanalPazar", "sanalmarketKapat");
        Assert.False(Play.Active("sanalPazar/toplamnSanalmarket"));
        Assert.True(Play.Active("MenuManager/player"));
    }

    [Fact]
    public void DeveloperPanelOpensOnTheTwentySecondTapAndCheats()
    {
        Menu();
        // Twenty-one taps leave the panel hidden; the twenty-second shows it.
        for (int i = 0; i < 21; i++) Game.Click("developer", "textButton");
        Assert.False(Play.Active("developer/ayarbuton"));
        Game.Click("developer", "textButton");
        Assert.True(Play.Active("developer/ayarbuton"));
        Game.Click("developer", "deveoperayarbuton");
        // The cheat sets "para" to 2500 and refreshes both the developer and menu texts.
        Game.Click("developer", "parasetButon");
        Assert.Equal(2500, Play.Int("para"));
        Assert.Equal("2500", Play.Text("developer/para"));
        Assert.Equal("2500", Play.Text("MenuManager/paratext"));
        Game.Click("developer", "dragonaktifet");
        Assert.Equal("AKTİF", Play.Text("developer/dragon"));

        // Unlocking saves key "100" and reloads Menu with button 100 enabled. Reset goes back to
        // intro with "100" cleared and "para" at the first-run 1500.
        Game.Click("developer", "unlocklevel");
        Assert.Equal(1, Play.Int("100"));
        Assert.Equal("Menu", Game.Scene);
        Assert.True(Game.Get<UnityEngine.UI.Button>("MenuManager/Leveller[100]").enabled);

        Game.Click("developer", "resetButon");
        Assert.Equal("intro", Game.Scene);
        Assert.Equal(0, Play.Int("100"));
        Assert.Equal(1500, Play.Int("para"));
    }
}
