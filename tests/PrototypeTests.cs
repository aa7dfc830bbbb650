/*
 * Loads standalone prototype scenes and checks their input handling and timed effects. These cover
 * the Warrior animator's "Vur" counter, movement and sprite flipping on the Horizontal axis, and
 * key-driven weapon and effect switching. They also cover effects that change or remove themselves
 * over time, and a minimap demo bot and item creation. Each scene is loaded fresh with Game.Load,
 * and input comes through Game.Hold, Game.Key and axis or mouse commands.
 */
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

public class PrototypeTests
{
    static int Vur => Game.Get<Animator>("Warrior").GetInteger("Vur");

    [Fact]
    public void PrototypeControllersMoveFlipAndAttack()
    {
        Game.Start(seed: 1);
        Game.Load("Warrior");
        // Holding the mouse for 1 s sets "Vur" to 1. The vur_0 event raises it to 2, and vur_1
        // spawns Effect2.
        Game.Hold(KeyCode.Mouse0);
        Game.Wait(1f);
        Assert.Equal(1, Vur);
        Game.Click("Warrior", "vur_0");
        Assert.Equal(2, Vur);
        Game.Click("Warrior", "vur_1");
        Assert.NotNull(Game.Find("Effect2(Clone)"));
        Game.Release(KeyCode.Mouse0);
        Game.Click("Warrior", "vur_0");
        Game.Command("axis Horizontal -1");
        var warrior = Game.Get<Warrior>("Warrior");
        Game.Frame();
        Assert.False(warrior.facingRight);
        Game.Wait(0.5f);
        Assert.True(warrior.transform.position.x < 8f);
        // Walking left flips the Warrior with a negative x scale and moves it below x 8 within 0.5
        // s.
        Assert.Equal(-0.25f, warrior.transform.localScale.x);
        // Let go, it stops within a second.
        Game.Command("axis Horizontal 0");
        Game.Wait(1f);
        float x = warrior.transform.position.x;
        Game.Wait(0.5f);
        // Compared to one decimal, so slight drift still counts as stopped.
        Assert.Equal(x, warrior.transform.position.x, 1);

        Game.Load("player_control");
        // Keypad2 shows weapon 2 and hides weapon 1, and Z spawns a particle.
        Game.Key(KeyCode.Keypad2);
        Assert.True(Game.Active("player_control/silah2"));
        Assert.False(Game.Active("player_control/silah1"));
        Game.Key(KeyCode.Z);
        Assert.NotNull(Game.Find("particle(Clone)"));

        Game.Load("WarriorControl");
        Game.Key(KeyCode.Z);
        Assert.NotNull(Game.Find("Effect1(Clone)"));
        // Z goes round all three effects.
        Game.Key(KeyCode.Z);
        Game.Key(KeyCode.Z);
        Game.Key(KeyCode.Z);
        // The fourth Z comes back to Effect1, so two Effect1 clones exist together.
        Assert.Equal(2, UnityEngine.Object.FindObjectsOfType<Transform>().Count(t => t.name == "Effect1(Clone)"));
        Game.Command("axis Horizontal -1");
        Game.Wait(0.2f);
        // WarriorControl flips the other way from Warrior: moving left gives +0.25 and moving
        // right -0.25.
        Assert.Equal(0.25f, Game.Find("WarriorControl").transform.localScale.x);
        Game.Command("axis Horizontal 1");
        Game.Wait(0.2f);
        Assert.Equal(-0.25f, Game.Find("WarriorControl").transform.localScale.x);

        Game.Load("control");
        Game.Command("axis Horizontal 1");
        Game.Wait(1f);
        // One second of right input leaves control at x 11, turned to face 90 degrees about y.
        Assert.Equal(11f, Game.Find("control").transform.position.x, 1);
        Assert.Equal(90f, Game.Find("control").transform.eulerAngles.y, 1);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void EffectsChangeOverFrames()
    {
        Game.Start(seed: 1);
        Game.Load("alevkontrol");
        Game.Frame();
        // The flame steps from a1 to a2 within 0.5 s and reaches a5 by 2.6 s. Its object is gone
        // by 4.6 s.
        Assert.True(Game.Active("alevkontrol/a1"));
        Assert.False(Game.Active("alevkontrol/a2"));
        Game.Wait(0.5f);
        Assert.True(Game.Active("alevkontrol/a2"));
        Game.Wait(2.1f);
        Assert.True(Game.Active("alevkontrol/a5"));
        Game.Wait(2f);
        Assert.Null(Game.Find("alevkontrol"));

        Game.Load("colider2donoff");
        Game.Frame();
        var box = Game.Get<BoxCollider2D>("colider2donoff");
        // The box collider is on in the first frame and off within 0.1 s.
        Assert.True(box.enabled);
        Game.Wait(0.1f);
        Assert.False(box.enabled);

        Game.Load("lightrange");
        Game.Wait(1f);
        Assert.True(Game.Get<Light>("lightrange").intensity < 6f);

        Game.Load("Blood_Splatter");
        Game.Wait(0.5f);
        // The splatter has faded below 0.6 alpha by 0.5 s and is destroyed by 2.1 s.
        Assert.True(GUI.color.a < 0.6f);
        Game.Wait(1.6f);
        Assert.Null(Game.Find("Blood_Splatter"));
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void MinimapDemoBotWandersAndClicksCreateItems()
    {
        Game.Start(seed: 1);
        Game.Load("bl_RandomBot");
        Game.Wait(1f);
        // After 1 s the bot has moved off x 8 and off z 0 while staying at height 0.
        Assert.NotEqual(8f, Game.Find("bl_RandomBot").transform.position.x);
        // It wanders over the ground, across z as well as x, at its height.
        Assert.NotEqual(0f, Game.Find("bl_RandomBot").transform.position.z);
        Assert.Equal(0f, Game.Find("bl_RandomBot").transform.position.y);

        Game.Load("bl_CreateItemExample");
        // A click with the pointer at (1000, 100) and then H create exactly one minimap item at
        // (5, -3.61) and one hit effect.
        Game.Command("mouse 1000 100");
        Game.Key(KeyCode.Mouse0);
        Game.Key(KeyCode.H);
        var map = Game.Get<bl_MiniMap>("bl_CreateItemExample/MiniMap");
        var item = Assert.Single(map.items).Position;
        Assert.Equal(5f, item.x, 2);
        Assert.Equal(-3.61f, item.y, 2);
        Assert.Equal(1, map.hitEffects);
    }
}
