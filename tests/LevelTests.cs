/*
 * Plays the Bolum level scene and a few standalone enemy prefabs, checking saved progress after
 * wins and losses, drops, the dragon, in-level buttons and enemy timing. Fights are driven by
 * Play.Swing, which switches the player's sword hit-box on and off, and by calling enemy
 * animation-event methods such as coliderAc directly. Assertions read PlayerPrefs and scene
 * objects after the frames have run. Several tests also check that Game.Errors stayed empty.
 */
using System;
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

public class LevelTests
{
    // Swings the sword hit-box, as the attack clip does, until the predicate holds.
    static void Fight(Func<bool> done, float maxSeconds = 200f)
    {
        // Each Swing waits 0.1 s of game time, so t tracks elapsed game time and maxSeconds caps
        // it.
        for (float t = 0; t < maxSeconds && !done(); t += 0.1f)
            Play.Swing();
    }

    [Fact]
    public void WonLevelUnlocksTheNextAndPaysExperienceAndGold()
    {
        Play.Seeded("Bolum", ("tutorial", 1), ("bolum", 1));
        Fight(() => Play.Active("Player/wingameMenu"));
        Assert.True(Play.Active("Player/wingameMenu"));
        // Winning level 1 moves key "1" from 1 to 2 and unlocks key "2". "para" goes from the 1500
        // default to 1600, and the same 100 is shown as gained gold.
        Assert.Equal(2, Play.Int("1"));
        Assert.Equal(1, Play.Int("2"));
        Assert.Equal(1600, Play.Int("para"));
        Assert.Equal(3, Play.Int("olanExp"));
        Assert.Equal(1, Play.Int("odul1"));
        Assert.Equal("100", Play.Text("Player/kazanilanAltinText"));
        Assert.Empty(Game.Errors);

        // levelYukle returns to Menu, where button 2 is now enabled and level 1's image uses the
        // menu's SariYildiz sprite.
        Game.Click("Player", "levelYukle");
        Game.Wait(0.2f);
        Assert.Equal("Menu", Game.Scene);
        Assert.True(Game.Get<UnityEngine.UI.Button>("MenuManager/Leveller[2]").enabled);
        Assert.Same(Game.Get<MenuManager>("MenuManager").SariYildiz, Game.Get<UnityEngine.UI.Image>("MenuManager/Leveller[1]").sprite);
    }

    [Fact]
    public void LostLevelLeavesProgressAsItWas()
    {
        // With "defans" 1 the player falls fast. Each pass pulses the enemy's hit-box as its clip
        // would, and the loop stops once ShadowKontrol.oyunaktif is false.
        Play.Seeded("Bolum", ("tutorial", 1), ("bolum", 1), ("defans", 1f));
        Game.Wait(5f);
        for (int i = 0; i < 300 && ShadowKontrol.oyunaktif; i++)
        {
            Game.Click("Enemy(Clone)", "coliderAc");
            if (ShadowKontrol.oyunaktif) Game.Click("Enemy(Clone)", "coliderKapa");
        }
        // The fail menu is not up the moment play stops but appears within 10 s. By then no
        // "Dusman" object is left, and keys "1", "2", "para" and "olanExp" keep their earlier
        // values.
        Assert.False(Play.Active("Player/failgameMenu"));
        Game.Wait(10f);
        Assert.True(Play.Active("Player/failgameMenu"));
        Assert.False(ShadowKontrol.oyunaktif);
        Assert.Empty(GameObject.FindGameObjectsWithTag("Dusman"));
        Assert.Equal(1, Play.Int("1"));
        Assert.Equal(0, Play.Int("2"));
        Assert.Equal(1500, Play.Int("para"));
        Assert.Equal(0, Play.Int("olanExp"));
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void TenthLevelWinShowsTheChapterRewardAndLevelsUp()
    {
        Play.Seeded("Bolum", ("tutorial", 1), ("bolum", 10), ("atak", 1000f), ("olanExp", 28), ("Oz_Gold", 1));
        // The archer's attack clip fires an arrow.
        for (int i = 0; i < 1200 && !(Game.Find("EnemyOkcu(Clone)") is GameObject okcu && okcu.GetComponent<Animator>().GetBool("attack")); i++) Game.Frame();
        Game.Click("EnemyOkcu(Clone)", "OKcikar");
        Assert.NotNull(Game.Find("Ok(Clone)"));
        Fight(() => Play.Active("Player/wingameMenu"));
        // Level 10 ends a chapter, so the BolumSonu panel shows 1000. "para" ends at 2700,
        // "kristal" goes from 5 to 7 and "level" from 1 to 2. "olanExp" ends at 1 with
        // "gerekenExp" 60, "levelgecildi" is set for the menu, and "Oz_Gold" is used up.
        Assert.True(Play.Active("BolumSonu/bolumsonu"));
        Assert.Equal("1000", Play.Text("BolumSonu/para"));
        Assert.Equal(1500 + 200 + 1000, Play.Int("para"));
        Assert.Equal(7, Play.Int("kristal"));
        Assert.Equal(2, Play.Int("level"));
        Assert.Equal(1, Play.Int("olanExp"));
        Assert.Equal(60, Play.Int("gerekenExp"));
        Assert.Equal(1, Play.Int("levelgecildi"));
        Assert.Equal(0, Play.Int("Oz_Gold"));
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void DroppedPotionRaisesItsCounter()
    {
        Play.Seeded("Bolum", ("tutorial", 1), ("bolum", 1));
        Assert.Equal("2", Play.Text("Player/CaniksirText"));
        // The drop is the first creature prefab's first reward; two copies are placed 3 units
        // either side of the player.
        var drop = Game.Get<canavarYukle>("canavarYukle").yaratik[0].GetComponent<EnemyControl>().odul[0];
        var at = Game.Find("Player").transform.position;
        UnityEngine.Object.Instantiate(drop, at + new Vector3(3, 0, 0), Quaternion.identity);
        UnityEngine.Object.Instantiate(drop, at + new Vector3(-3, 0, 0), Quaternion.identity);
        Game.Wait(0.5f);
        // Pointed at, a drop is picked up at once; the other waits its 2 s.
        var pointer = Camera.main.WorldToScreenPoint(Game.Find("extraCaniksir(Clone)").transform.position);
        // The pointer goes to whichever clone Find returns. That one is taken at once (2 to 3,
        // with the pickup effect), while the other remains until 2.1 s after spawning. The win
        // then saves the count 4 as "caniksir".
        Game.Command("mouse " + (int)pointer.x + " " + (int)pointer.y);
        Game.Frame();
        Assert.Equal("3", Play.Text("Player/CaniksirText"));
        Assert.NotNull(Game.Find("alinmaEfect(Clone)"));
        Assert.NotNull(Game.Find("extraCaniksir(Clone)"));
        Game.Wait(1.6f);
        Assert.Equal("4", Play.Text("Player/CaniksirText"));
        Fight(() => Play.Active("Player/wingameMenu"));
        Assert.Equal(4, Play.Int("caniksir"));
    }

    [Fact]
    public void DragonShootsBallsThatDealItsAttack()
    {
        // Waits up to 400 frames for a ball and up to 120 more for it to go. The first "Dusman"
        // enemy must lose exactly "dragonatak", 7. Reseeding without "dragon" leaves the Dragon
        // inactive.
        Play.Seeded("Bolum", ("tutorial", 1), ("bolum", 1), ("dragon", 1), ("dragonatak", 7f));
        Assert.True(Play.Active("Dragon"));
        for (int i = 0; i < 400 && Game.Find("DragonBall(Clone)") == null; i++) Game.Frame();
        var enemy = GameObject.FindWithTag("Dusman").GetComponent<EnemyControl>();
        float before = enemy.can;
        for (int i = 0; i < 120 && Game.Find("DragonBall(Clone)") != null; i++) Game.Frame();
        Assert.Equal(before - 7f, enemy.can);

        Play.Seeded("Bolum", ("tutorial", 1), ("bolum", 1));
        Assert.False(Play.Active("Dragon"));
    }

    [Fact]
    public void HealerAndOlderEnemyChaseAndTheHealerPulsesItsLight()
    {
        // Loaded alone, Canver is left of x 8 after 1 s with its light off, and the light comes on
        // within 240 frames.
        Game.Start(seed: 1);
        Game.Load("Canver");
        Game.Wait(1f);
        Assert.False(Play.Active("Canver/lighteffect"));
        Assert.True(Game.Find("Canver").transform.position.x < 8f);
        bool pulsed = false;
        for (int i = 0; i < 240 && !pulsed; i++) { Game.Frame(); pulsed = Play.Active("Canver/lighteffect"); }
        Assert.True(pulsed);

        Game.Load("EnemyControl2");
        Game.Wait(1f);
        var older = Game.Find("EnemyControl2").transform;
        Assert.True(older.position.x < 8f);
        // A pushed enemy slides on while another one comes in.
        float x = older.position.x;
        // sagaKay pushes the older enemy, and a clone spawned at x 12 must not stop the slide:
        // after 0.4 s it is more than 1 unit right of where it was.
        older.gameObject.SendMessage("sagaKay");
        UnityEngine.Object.Instantiate(older.gameObject, new Vector3(12, 0, 0), Quaternion.identity);
        Game.Wait(0.4f);
        Assert.True(older.position.x > x + 1f);
        Assert.Empty(Game.Errors);
    }
}

public class LevelControlTests
{
    /// <summary>
    /// Orders "Dusman" objects by horizontal distance from Player; First throws when none is
    /// tagged.
    /// </summary>
    static EnemyControl Nearest() => GameObject.FindGameObjectsWithTag("Dusman")
        .OrderBy(e => Mathf.Abs(e.transform.position.x - Game.Find("Player").transform.position.x)).First().GetComponent<EnemyControl>();

    [Fact]
    public void PotionsSpecialsExtrasAndPauseWorkInTheLevel()
    {
        Play.Seeded("Bolum", ("tutorial", 1), ("bolum", 1), ("atak", 10f), ("defans", 20f), ("yildirimgucu", 5f), ("Oz_Yildiz", 1), ("Oz_Simsek", 1), ("Oz_Kilic", 1));
        Assert.True(Play.Active("Player/Oz_Yildiz"));
        Game.Wait(3f);
        var health = Game.Get<UnityEngine.UI.Slider>("Player/CanSlider");
        // The nearest enemy strikes, one hit-box pulse per two frames, until health is below 15.
        // The striker check skips coliderKapa if that enemy was destroyed in between.
        for (int i = 0; i < 300 && health.value >= 15f; i++)
        {
            var striker = Nearest().gameObject;
            striker.SendMessage("coliderAc");
            Game.Frame();
            if (striker) striker.SendMessage("coliderKapa");
            Game.Frame();
        }
        float hurt = health.value;
        // The health potion adds 5 to the slider and drops its count from 2 to 1.
        Game.Click("Player", "caniksirButon");
        Assert.Equal(hurt + 5f, health.value);
        Assert.Equal("1", Play.Text("Player/CaniksirText"));

        Game.Click("Player", "Effect_1_Buton");
        Game.Click("Player", "OzelEffect_Kapat");
        Game.Click("Player", "Effect_3_Buton");
        // After Effect_1 and Effect_3 the power bar stands at 0.75. GuciksirButon is pressed
        // before the next Effect_1, which takes 12 from the nearest enemy.
        Assert.Equal(0.75f, Game.Get<UnityEngine.UI.Image>("Player/GucImage").fillAmount);
        Game.Click("Player", "GuciksirButon");
        var enemy = Nearest();
        float before = enemy.can;
        Game.Click("Player", "Effect_1_Buton");
        Assert.Equal(before - 12f, enemy.can);
        Game.Click("Player", "OzelEffect_Kapat");
        // The popup shows the damage, drawn where the enemy stands: below the screen's middle.
        Assert.Equal("-12", GUILayout.label);
        // GUI y counts down from the top, so an area y above half the screen height lies in the
        // lower half.
        Assert.True(GUILayout.area.y > Screen.height / 2f);

        Play.PushLeavesTheOthersWalking(Nearest().gameObject, "solaKay", 0.5f);

        Game.Click("Player", "PauseButton");
        // While paused, the nearest enemy keeps its position for 2 s; after PauseDevam_BT it moves
        // within 0.5 s.
        var at = Nearest().transform.position;
        Game.Wait(2f);
        Assert.Equal(at, Nearest().transform.position);
        Game.Click("Player", "PauseDevam_BT");
        Game.Wait(0.5f);
        Assert.NotEqual(at, Nearest().transform.position);

        // Leaving for the main menu uses up all three extras (their sum is 0), while the potion
        // count 1 stays saved.
        Game.Click("Player", "PauseAnamenu_BT");
        Game.Wait(1.2f);
        Assert.Equal("Menu", Game.Scene);
        Assert.Equal(0, Play.Int("Oz_Yildiz") + Play.Int("Oz_Simsek") + Play.Int("Oz_Kilic"));
        Assert.Equal(1, Play.Int("caniksir"));
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void EnemyKeepsOneAttackBeatAfterThePlayerStepsOutAndBack()
    {
        Play.Seeded("Bolum", ("tutorial", 1), ("bolum", 1));
        var player = Game.Find("Player").transform;
        EnemyControl e = null;
        // Waits up to 600 frames for any enemy with "attack" set. side is +1 when that enemy
        // stands right of the player, so -side walks away first and side walks back.
        for (int i = 0; i < 600 && e == null; i++)
        {
            Game.Frame();
            e = GameObject.FindGameObjectsWithTag("Dusman").Select(g => g.GetComponent<EnemyControl>()).FirstOrDefault(x => x.GetComponent<Animator>().GetBool("attack"));
        }
        float side = Mathf.Sign(e.transform.position.x - player.position.x);
        Game.Command("axis Horizontal " + (-side));
        Game.Wait(0.5f);
        Game.Command("axis Horizontal " + side);
        Game.Wait(0.4f);
        Game.Command("axis Horizontal 0");
        // Each attack the enemy starts is ended as its clip does; one every 1.5 s.
        int attacks = 0;
        var anim = e.GetComponent<Animator>();
        for (int i = 0; i < 240; i++)
        {
            Game.Frame();
            // Clearing the bool after each count makes every later true a new attack. Exactly 3 in
            // 240 frames means stepping out and back neither restarted nor doubled the beat.
            if (anim.GetBool("attack")) { attacks++; anim.SetBool("attack", false); }
        }
        Assert.Equal(3, attacks);
    }

    [Fact]
    public void ChapterRewardIsPaidOnce()
    {
        // Level 5 also ends a chapter, but "bolum5" already set marks its reward as paid. No
        // BolumSonu panel opens, and "para" gains only the level's 100 (1500 to 1600).
        Play.Seeded("Bolum", ("tutorial", 1), ("bolum", 5), ("atak", 1000f), ("bolum5", 1));
        for (float t = 0; t < 200 && !Play.Active("Player/wingameMenu"); t += 0.1f)
            Play.Swing();
        Assert.True(Play.Active("Player/wingameMenu"));
        Assert.False(Play.Active("BolumSonu/bolumsonu"));
        Assert.Equal(1600, Play.Int("para"));
    }
}
