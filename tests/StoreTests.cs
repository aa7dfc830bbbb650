/*
 * Exercises the store's purchase buttons and the social-link reward, checking coins, crystals,
 * bought flags and menu texts. Nothing is granted until UnityPurchasing.pays is set, and the
 * bundle and the link each pay only once.
 */
using Host;
using UnityEngine.Purchasing;
using Xunit;

public class StoreTests
{
    [Fact]
    public void UnpaidPurchaseGrantsNothingAndAPaidOneGrants()
    {
        Play.Seeded("Menu", ("tutorial", 1));
        Game.Click("IAPManager", "Gold60KB");
        Game.Click("IAPManager", "dragonveparaButon");
        Assert.Equal(1500, Play.Int("para"));
        Assert.Equal(5, Play.Int("kristal"));
        Assert.Equal(0, Play.Int("ejdervepara"));
        Assert.False(Play.Active("IAPManager/closed"));

        // Once this flag is set, purchases go through: Gold60KB adds 5000 coins and 120 crystals
        // to the starting 1500 and 5.
        UnityPurchasing.pays = true;
        Game.Click("IAPManager", "Gold60KB");
        Assert.Equal(6500, Play.Int("para"));
        Assert.Equal(125, Play.Int("kristal"));
        Assert.Equal("6500", Play.Text("MenuManager/paratext"));
        Assert.Equal("125", Play.Text("MenuManager/kristalText"));

        // The bundle adds 3000 coins, sets both of its flags to 1 and shows its claimed mark; a
        // repeat click adds nothing.
        Game.Click("IAPManager", "dragonveparaButon");
        Assert.Equal(1, Play.Int("ejdervepara"));
        Assert.Equal(1, Play.Int("dragon"));
        Assert.Equal(9500, Play.Int("para"));
        Assert.True(Play.Active("MenuManager/ejdervepara_alindi"));
        Game.Click("IAPManager", "dragonveparaButon");
        Assert.Equal(9500, Play.Int("para"));
    }

    [Fact]
    public void SocialLinkPaysOnceASecondAfterOpeningThePage()
    {
        Play.Seeded("Menu", ("tutorial", 1));
        Game.Click("IAPManager", "facebookLikeButon");
        Assert.Equal(1500, Play.Int("para"));
        // The reward lands only after a one-second wait: 1000 coins, with the total gift counter
        // showing 6.
        Game.Wait(1f);
        Assert.Equal(2500, Play.Int("para"));
        Assert.Equal(1, Play.Int("facebook"));
        Assert.Equal("6", Play.Text("MenuManager/toplamhediyeText"));
        Assert.True(Play.Active("MenuManager/facebook_alindi"));
        // With the facebook flag set, another click pays nothing, even after 1.5 seconds.
        Game.Click("IAPManager", "facebookLikeButon");
        Game.Wait(1.5f);
        Assert.Equal(2500, Play.Int("para"));
    }
}
