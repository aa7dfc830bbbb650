/*
 * Maps a script's name to a setup that runs on an object already carrying that script, adding the
 * engine components the script reaches for and filling tuning values and linked objects. Some
 * setups also create extra scene objects, such as a wall or a floor, or look one up by tag.
 * Prefabs and the shared helpers in Level.cs supply the blank prefabs and removable effects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

namespace Host
{
    // `load SCRIPT`: the components and values each script's code needs when it stands on its own.
    public static partial class Scenes
    {
        static GameObject[] Prefabs(string name, int count)
        {
            // Numbered blank prefabs: Prefabs("Effect", 3) gives Effect0, Effect1 and Effect2.
            var a = new GameObject[count];
            for (int i = 0; i < a.Length; i++) a[i] = Prefab(name + i);
            return a;
        }

        /// <summary>
        /// Keys are script names, and each action reads the script with GetComponent, so the script
        /// must be on the object before its setup runs.
        /// </summary>
        static readonly Dictionary<string, Action<GameObject>> setups = new Dictionary<string, Action<GameObject>>
        {
            ["Canver"] = g =>
            {
                g.AddComponent<Animator>();
                g.AddComponent<Rigidbody2D>();
                g.AddComponent<BoxCollider2D>().size = new Vector2(1, 2);
                var c = g.GetComponent<Canver>();
                c.Speed = 3; c.movex = 1; c.saldiriMesafesi = 3; c.PlayerBakmaSikligi = 0.5f; c.canvermearalıgi = 2;
                // A blood effect removed after a second by destroy.
                c.kanEffect = new[] { Timed("kanEffect", 1) };
            },
            ["EnemyControl2"] = g =>
            {
                g.AddComponent<Animator>();
                g.AddComponent<Rigidbody2D>();
                g.AddComponent<BoxCollider2D>();
                var c = g.GetComponent<EnemyControl2>();
                c.Speed = 3; c.movex = -1; c.saldiriMesafesi = 2; c.PlayerBakmaSikligi = 0.5f; c.can = 100;
                c.kanEffect = new[] { Timed("kanEffect", 1) };
            },
            ["player_control"] = g =>
            {
                g.AddComponent<Animator>();
                g.GetComponent<player_control>().particle = Prefab("particle");
            },
            ["control"] = g =>
            {
                // 3D components, unlike the 2D ones most setups add.
                g.AddComponent<CharacterController>();
                g.AddComponent<Animator>();
                g.AddComponent<Rigidbody>();
            },
            ["Warrior"] = g =>
            {
                g.AddComponent<BoxCollider2D>().size = new Vector2(1, 3);
                g.AddComponent<Animator>();
                g.AddComponent<Rigidbody2D>().drag = 5;
                g.AddComponent<AudioSource>();
                // The box is 3 high, so its bottom is 1.5 below the centre and the ground check
                // sits half a unit beneath it, the same gap as the hero's in Level.cs.
                Child(g, "groundCheck").transform.localPosition = new Vector3(0, -2, 0);
                g.GetComponent<Warrior>().Effect = Prefabs("Effect", 8);
            },
            ["WarriorControl"] = g =>
            {
                g.AddComponent<BoxCollider2D>().size = new Vector2(1, 3);
                g.AddComponent<Rigidbody2D>().drag = 5;
                var w = g.GetComponent<WarriorControl>();
                w.groundCheck = Child(g, "groundCheck").transform;
                w.groundCheck.localPosition = new Vector3(0, -2, 0);
                // Three effect prefabs here, against eight for Warrior.
                w.Effect = Prefabs("Effect", 3);
            },
            ["alevkontrol"] = g =>
            {
                var a = g.GetComponent<alevkontrol>();
                a.ara = 0.5f;
                foreach (var name in new[] { "a1", "a2", "a3", "a4", "a5" })
                {
                    var part = Child(g, name);
                    // The five flame parts start inactive.
                    part.SetActive(false);
                    typeof(alevkontrol).GetField(name).SetValue(a, part);
                }
            },
            ["fogAnim"] = g =>
            {
                var fog = g.GetComponent<fogAnim>();
                fog.speed = -0.1f; fog.destroy = -10; fog.include = 10;
                string[] names = { "f", "f1", "f2", "f3", "f4" };
                for (int i = 0; i < names.Length; i++)
                {
                    var part = Child(g, names[i]);
                    // The parts are placed 4 apart: x is -8, -4, 0, 4 and 8.
                    part.transform.localPosition = new Vector3(-8 + 4 * i, 0, 0);
                    typeof(fogAnim).GetField(names[i]).SetValue(fog, part);
                }
            },
            ["scale_object"] = g => g.GetComponent<scale_object>().Scale_Degeri = 0.01f,
            ["transformer"] = g => g.GetComponent<transformer>().pos = new Vector3(0.05f, 0, 0),
            ["SunRotate"] = g => g.GetComponent<SunRotate>().pos = new Vector3(0, 0, 1),
            ["effectfireball"] = g =>
            {
                var fire = g.GetComponent<effectfireball>();
                fire.x = -0.1f;
                g.AddComponent<Rigidbody2D>().gravityScale = 0;
                // The fireball floats without gravity as a trigger, and a separate Wall object
                // with a 1×4 box is made in the scene.
                g.AddComponent<BoxCollider2D>().isTrigger = true;
                fire.smallFireball = Prefab("smallFireball", typeof(explotionfireball), typeof(Rigidbody2D));
                Obj("Wall").AddComponent<BoxCollider2D>().size = new Vector2(1, 4);
            },
            ["ttt"] = g =>
            {
                g.AddComponent<RectTransform>();
                // FindWithTag gives null when no Player-tagged object exists yet.
                g.GetComponent<ttt>().dusman = GameObject.FindWithTag("Player");
            },
            ["lightkontrol"] = g => g.AddComponent<Light>(),
            ["lightrange"] = g => g.AddComponent<Light>(),
            ["explotion"] = g => g.AddComponent<Rigidbody2D>(),
            ["explotionfireball"] = g => g.AddComponent<Rigidbody2D>(),
            ["colider2donoff"] = g => g.AddComponent<BoxCollider2D>(),
            ["guicik"] = g => g.AddComponent<AudioSource>(),
            ["efect_1"] = g => g.AddComponent<AudioSource>(),
            ["bl_RandomBot"] = g => g.AddComponent<NavMeshAgent>(),
            ["bl_CreateItemExample"] = g =>
            {
                // A manager holding one minimap, itself a child of the object, and a Floor with a
                // 20×20×1 3D box.
                g.AddComponent<bl_MMExampleManager>().MiniMaps = new[] { Child(g, "MiniMap", typeof(bl_MiniMap)).GetComponent<bl_MiniMap>() };
                var floor = Obj("Floor");
                floor.AddComponent<BoxCollider>().size = new Vector3(20, 20, 1);
            },
        };
    }
}
