/*
 * Drives the Menu scene's sword shop and effect upgrades by clicking their buttons, then reads
 * back saved prefs and on-screen texts. Each test seeds prefs once with Play.Seeded and runs its
 * clicks in a fixed order, because every step starts from the balances the previous step left. The
 * direct PlayerPrefs.SetInt calls put balances back between steps.
 */
using Host;
using UnityEngine;
using Xunit;

public class BlacksmithTests
{
    [Fact]
    public void SwordShopGiftsBuysSelectsAndUpgrades()
    {
        Play.Seeded("Menu", ("tutorial", 1), ("level", 3), ("kristal", 45), ("para", 1000), ("atak", 250f));
        Assert.Equal(1, Play.Int("s1"));
        Assert.Equal(1, Play.Int("aktifsilah"));
        Assert.True(Play.Active("swordManager/hediyekilicekran"));
        Assert.True(Play.Active("swordManager/s1_aktif"));
        // A sword bought or given at level 1 shows level 1's attack.
        Assert.Equal("7.5", Play.Text("swordManager/s1atk_t"));

        // The seeded 1000 "para" goes in full on this upgrade. That leaves sword 0 at level 1 with
        // attack 5, also saved as "s0atak".
        Game.Click("swordManager", "YUKSELT_s0");
        Assert.Equal(0, Play.Int("para"));
        Assert.Equal("1", Play.Text("swordManager/s0lvl_t"));
        Assert.Equal("5", Play.Text("swordManager/s0atk_t"));
        Assert.Equal(5f, Play.Float("s0atak"), 3);

        // Buying sword 2 takes 40 "kristal" (45 to 5) and makes it the active sword. Selecting
        // sword 0 afterwards moves "aktifsilah" back to 0.
        Game.Click("swordManager", "Al_buton_s2");
        Assert.Equal(5, Play.Int("kristal"));
        Assert.Equal("7.5", Play.Text("swordManager/s2atk_t"));
        Assert.Equal(2, Play.Int("aktifsilah"));
        Assert.True(Play.Active("swordManager/s2_aktif"));
        Game.Click("swordManager", "Buton_SilahSec_0");
        Assert.Equal(0, Play.Int("aktifsilah"));

        // Short of coins, with crystals: the crystal panel, then the confirm.
        PlayerPrefs.SetInt("para", 1000);
        Assert.False(Play.Active("swordManager/kristalile_SatinAl"));
        // 1000 "para" falls short here, so the panel asks for 2 "kristal". Confirming takes the
        // 1000 and 2 crystals (5 to 3) and raises "s1level" to 2.
        Game.Click("swordManager", "YUKSELT_s1");
        Assert.True(Play.Active("swordManager/kristalile_SatinAl"));
        Assert.Equal("2", Play.Text("swordManager/dusulecekKristalText"));
        Game.Click("swordManager", "Kristal_ile_Satin_Al_Buton");
        Assert.Equal(2, Play.Int("s1level"));
        Assert.Equal(3, Play.Int("kristal"));
        Assert.Equal(0, Play.Int("para"));

        Assert.False(Play.Active("swordManager/yetersizkaynak"));
        // With 0 "para" and 3 "kristal", buying sword 3 opens only the shortage panel, and "s3"
        // stays 0.
        Game.Click("swordManager", "Al_buton_s3");
        Assert.True(Play.Active("swordManager/yetersizkaynak"));
        Assert.Equal(0, Play.Int("s3"));

        // One crystal opens the panel for 500 coins short, but the charge is 2: not enough, nothing taken.
        Game.Click("swordManager", "parayoksaCikacaklarKapat");
        PlayerPrefs.SetInt("para", 1000);
        PlayerPrefs.SetInt("kristal", 1);
        // Sword 1 is now at level 2. The crystal panel still opens for it, but the confirm swaps
        // it for the shortage panel and changes no pref.
        Game.Click("swordManager", "YUKSELT_s1");
        Game.Click("swordManager", "Kristal_ile_Satin_Al_Buton");
        Assert.True(Play.Active("swordManager/yetersizkaynak"));
        Assert.False(Play.Active("swordManager/kristalile_SatinAl"));
        Assert.Equal(1, Play.Int("kristal"));
        Assert.Equal(1000, Play.Int("para"));
        Assert.Equal(2, Play.Int("s1level"));
    }

    [Fact]
    public void EffectUpgradeCostsFiveCrystalsElseTheStore()
    {
        Play.Seeded("Menu", ("tutorial", 1), ("kristal", 7));
        // From 7 "kristal" the flame upgrade takes 5, raising its level to 2 and "alevgucu" to
        // 0.11. The spear upgrade cannot be paid from the 2 left, so the store prompt opens and
        // its level stays 1.
        Game.Click("effectUpgrade", "Buton_alev_yukselt");
        Assert.Equal(2, Play.Int("alevlevel"));
        Assert.Equal(0.11f, Play.Float("alevgucu"), 4);
        Assert.Equal("2", Play.Text("effectUpgrade/alev_level_text"));
        Assert.Equal("2", Play.Text("MenuManager/kristalText"));
        Assert.False(Play.Active("effectUpgrade/marketegonder"));
        Game.Click("effectUpgrade", "Buton_mizrak_yukselt");
        Assert.True(Play.Active("effectUpgrade/marketegonder"));
        Assert.Equal(1, Play.Int("mizraklevel"));
        Assert.Equal(2, Play.Int("kristal"));
    }
}
