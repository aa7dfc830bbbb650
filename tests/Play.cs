using System.Linq;
using Host;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the game as a player would: fresh and seeded; the intro's first frame seeds the defaults, then the
// given saved values are set and the scene loads.
static class Play
{
    public static void Seeded(string scene, params (string key, object value)[] prefs)
    {
        Game.Start(seed: 1);
        Game.Frame();
        foreach (var (key, value) in prefs)
        {
            if (value is int i) PlayerPrefs.SetInt(key, i);
            else if (value is float f) PlayerPrefs.SetFloat(key, f);
            else PlayerPrefs.SetString(key, (string)value);
        }
        Game.Load(scene);
        Game.Frame();
    }

    // One swing of the player's sword hit-box, switched on and off as the attack clip does.
    public static void Swing()
    {
        Game.Command("on Player/Sword");
        Game.Wait(0.05f);
        Game.Command("off Player/Sword");
        Game.Wait(0.05f);
    }

    // A push (solaKay or sagaKay) slides only the enemy pushed: the one farthest from the player keeps walking at it,
    // more than `walked` in 0.3 s.
    public static void PushLeavesTheOthersWalking(GameObject pushed, string push, float walked)
    {
        var player = Game.Find("Player").transform;
        var far = GameObject.FindGameObjectsWithTag("Dusman").OrderBy(e => Mathf.Abs(e.transform.position.x - player.position.x)).Last().transform;
        float gap = Mathf.Abs(far.position.x - player.position.x);
        pushed.SendMessage(push);
        Game.Wait(0.3f);
        Assert.True(Mathf.Abs(far.position.x - player.position.x) < gap - walked);
    }

    public static int Int(string key) => PlayerPrefs.GetInt(key);
    public static float Float(string key) => PlayerPrefs.GetFloat(key);
    public static string Text(string path) => Game.Text(path);
    public static bool Active(string path) => Game.Active(path);
}
