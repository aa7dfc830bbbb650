/*
 * Plays the dungeon scene: the card pick at the start of a floor, floor progress after kills,
 * pausing to the menu, death with its fail totals, and special moves with their damage. Tests
 * swing or wait in bounded loops until a counter or state is reached, then check saved prefs, UI
 * texts and static kill counts. Three of the four tests go through PickCard first, as each floor
 * opens on the card panel.
 */
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

public class ZindanTests
{
    // Picks a card and continues, as a player does at the start of a floor.
    static void PickCard()
    {
        // The card panel needs just over a second to show, and the continue button about 1.6
        // seconds after a pick.
        Game.Wait(1.1f);
        Assert.True(Play.Active("ZindanKontrol/kartlar"));
        Game.Click("ZindanKontrol", "kart1_BT");
        Game.Wait(1.6f);
        Game.Click("ZindanKontrol", "devamButon_BT");
    }

    [Fact]
    public void FloorWonAfterFortySixKillsRaisesTheFloorAndCrystals()
    {
        Play.Seeded("Zindan", ("tutorial", 1), ("atak", 1000f));
        PickCard();
        Game.Wait(3f);
        Assert.NotNull(Game.Find("Spider(Clone)"));
        // Up to 1200 swings, stopping once the floor counter leaves 1.
        for (int i = 0; i < 1200 && Play.Int("zindan") == 1; i++) Play.Swing();
        Assert.Equal(2, Play.Int("zindan"));
        Assert.Equal(46, ShadowKontrolZindan.dusmanOlum);
        Assert.Equal("2", Play.Text("Player/kat1"));
        // Six seconds later the next floor deals cards again and the kill count is back at 0.
        Game.Wait(6f);
        Assert.True(Play.Active("ZindanKontrol/kartlar"));
        Assert.Equal(0, ShadowKontrolZindan.dusmanOlum);

        Assert.False(Play.Active("Player/pauseMenu"));
        Game.Click("Player", "PauseButton");
        Assert.True(Play.Active("Player/pauseMenu"));
        Assert.Equal(0f, Time.timeScale);
        // Leaving for the main menu from pause adds one crystal to the starting 5 and loads Menu
        // after about 1.3 seconds.
        Game.Click("Player", "PauseAnamenu_BT");
        Assert.Equal(6, Play.Int("kristal"));
        Game.Wait(1.3f);
        Assert.Equal("Menu", Game.Scene);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void DeathSavesDustAndCrystalsAndShowsTheFailTotals()
    {
        Play.Seeded("Menu", ("tutorial", 1), ("atak", 1000f), ("defans", 1f));
        // Enters the dungeon through the menu's entry window instead of seeding the Zindan scene.
        Game.Click("MenuManager", "Zindan_BT");
        Assert.True(Play.Active("MenuManager/zindanGiris"));
        Game.Click("MenuManager", "zindanGir_BT");
        Game.Wait(0.2f);
        Assert.Equal("Zindan", Game.Scene);
        PickCard();
        Game.Wait(5f);
        // Two kills, within at most 30 swings, earn some dust, read from the player's
        // kazandigiToz.
        for (int i = 0; i < 30 && ShadowKontrolZindan.dusmanOlum < 2; i++) Play.Swing();
        Game.Wait(2.1f);
        int dust = Game.Get<ShadowKontrolZindan>("Player").kazandigiToz;
        Assert.True(dust >= 2);
        // The hit that takes the last health kills at once.
        var health = Game.Get<UnityEngine.UI.Slider>("Player/CanSlider");
        // Each pass opens a spider's attack collider for a frame and then closes it so the spider
        // hits the player; the loop stops on empty health, on the Die flag, or after 600 passes.
        for (int i = 0; i < 600 && health.value > 0 && Game.Find("Player").GetComponent<Animator>().GetBool("Die") == false; i++)
        {
            var spider = GameObject.FindWithTag("Dusman");
            if (spider == null) { Game.Frame(); continue; }
            spider.SendMessage("coliderAc");
            Game.Frame();
            // The spider may be destroyed during that frame, and Unity's bool check on the object
            // skips the message then.
            if (spider) spider.SendMessage("coliderKapa");
            Game.Frame();
        }
        Assert.True(Game.Find("Player").GetComponent<Animator>().GetBool("Die"));
        // On death the dust earned is added to the starting 50, while crystals stay at 5.
        Assert.Equal(50 + dust, Play.Int("toz"));
        Assert.Equal(5, Play.Int("kristal"));
        Game.Wait(10f);
        // Ten seconds on, the fail menu lists the dust earned and 0 crystals.
        Assert.True(Play.Active("Player/failgameMenu"));
        Assert.Equal(dust.ToString(), Play.Text("Player/kazandigiTozSayisi"));
        Assert.Equal("0", Play.Text("Player/kazandigiKristalSayisi"));
        Game.Click("Player", "FailTamamButon");
        Game.Wait(0.2f);
        Assert.Equal("Menu", Game.Scene);
    }

    [Fact]
    public void PowerCardMakesTheFirstSpecialCostFifteen()
    {
        Play.Seeded("Zindan", ("tutorial", 1));
        Game.Wait(1.1f);
        // Card 3 grants the power bonus, Ex_guc.
        Game.Click("ZindanKontrol", "kart3_BT");
        // A second card picked while the first turns grants nothing more.
        Game.Click("ZindanKontrol", "kart1_BT");
        Game.Wait(1.6f);
        Assert.True(Play.Active("ZindanKontrol/Ex_guc"));
        var bonuses = new[] { "Ex_Hp", "Ex_kilic", "Ex_guc", "Ex_enemyatak", "Ex_atakgucu", "Ex_defans", "Ex_guciksir", "Ex_caniksir", "Ex_dusukatak", "Ex_dusukhp" };
        // Exactly one of the ten bonus panels may be showing.
        Assert.Single(bonuses, b => Play.Active("ZindanKontrol/" + b));
        Game.Click("ZindanKontrol", "devamButon_BT");
        Game.Click("Player", "Effect_1_Buton");
        // 0.85 is 1 less 15 hundredths, the first special's cost, compared to three decimals.
        Assert.Equal(0.85f, Game.Get<UnityEngine.UI.Image>("Player/GucImage").fillAmount, 3);
        Assert.NotNull(Game.Find("effect_1(Clone)"));
    }

    [Fact]
    public void SpecialsAddTheirUpgradeAndStarsAndParticlesHitSpiders()
    {
        Play.Seeded("Zindan", ("tutorial", 1), ("atak", 10f), ("mizrakgucu", 3f));
        PickCard();
        Game.Wait(3f);
        var spider = GameObject.FindWithTag("Dusman").GetComponent<EnemyControlZindan>();
        float before = spider.can;
        Game.Click("Player", "Effect_4_Buton");
        // Effect 4 takes exactly atak, 10, off the spider it strikes.
        Assert.Equal(before - 10f, spider.can);
        Game.Click("Player", "OzelEffect_Kapat");
        // The power card halves the costs: 15 and 50 leave 35, enough for the first special, not the third.
        Game.Click("Player", "Effect_3_Buton");
        Game.Click("Player", "OzelEffect_Kapat");
        Assert.NotEqual(Game.Get<UnityEngine.UI.Image>("Player/efe1").color, Game.Get<UnityEngine.UI.Image>("Player/efe3").color);

        // One frame first, so a spider spawned this frame has started.
        Game.Frame();
        Play.PushLeavesTheOthersWalking(spider.gameObject, "sagaKay", 1f);

        // Some spider loses exactly the damage while the hit runs.
        void Hurts(float damage, System.Action hit)
        {
            // Health is recorded per spider before the hit, and each spider's loss is compared
            // with the damage by exact float equality.
            var spiders = GameObject.FindGameObjectsWithTag("Dusman").Select(g => g.GetComponent<EnemyControlZindan>()).ToList();
            var was = spiders.Select(e => e.can).ToList();
            hit();
            Assert.Contains(spiders, e => was[spiders.IndexOf(e)] - e.can == damage);
        }

        // Ten stars of 70 % of atak; the eruption's particles deal atak on top of the wave's 70 %.
        foreach (var (move, effect, damage) in new[] { ("KucukYildizAt", "kucukyildiz(Clone)", 70f), ("yukaridanEffectAc", "yerdenFiskirma(Clone)", 17f) })
            Hurts(damage, () =>
            {
                Game.Click("Player", move);
                Assert.NotNull(Game.Find(effect));
                Game.Wait(1f);
            });

        // The sword card's extra swings with the sword: 70 % of atak on top of the sword's atak.
        Game.Click("Player", "kilicX2");
        // 10 from the sword plus 7 from the card makes 17.
        Hurts(17f, Play.Swing);
    }
}
