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
            var a = new GameObject[count];
            for (int i = 0; i < a.Length; i++) a[i] = Prefab(name + i);
            return a;
        }

        static readonly Dictionary<string, Action<GameObject>> setups = new Dictionary<string, Action<GameObject>>
        {
            ["Canver"] = g =>
            {
                g.AddComponent<Animator>();
                g.AddComponent<Rigidbody2D>();
                g.AddComponent<BoxCollider2D>().size = new Vector2(1, 2);
                var c = g.GetComponent<Canver>();
                c.Speed = 3; c.movex = 1; c.saldiriMesafesi = 3; c.PlayerBakmaSikligi = 0.5f; c.canvermearalıgi = 2;
                c.kanEffect = new[] { Timed("kanEffect", 1) };
            },
            ["EnemyControl2"] = g =>
            {
                g.AddComponent<Animator>();
                g.AddComponent<Rigidbody2D>();
                g.AddComponent<BoxCollider2D>();
                var c = g.GetComponent<EnemyControl2>();
                c.Speed = 3; c.movex = -1; c.saldiriMesafesi = 2; c.PlayerBakmaSikligi = 0.5f;
                c.kanEffect = new[] { Timed("kanEffect", 1) };
            },
            ["player_control"] = g =>
            {
                g.AddComponent<Animator>();
                g.GetComponent<player_control>().particle = Prefab("particle");
            },
            ["control"] = g =>
            {
                g.AddComponent<CharacterController>();
                g.AddComponent<Animator>();
                g.AddComponent<Rigidbody>();
            },
            ["Warrior"] = g =>
            {
                g.AddComponent<BoxCollider2D>().size = new Vector2(1, 3);
                g.AddComponent<Animator>();
                g.AddComponent<Rigidbody2D>();
                g.AddComponent<AudioSource>();
                Child(g, "groundCheck").transform.localPosition = new Vector3(0, -2, 0);
                g.GetComponent<Warrior>().Effect = Prefabs("Effect", 8);
            },
            ["WarriorControl"] = g =>
            {
                g.AddComponent<BoxCollider2D>().size = new Vector2(1, 3);
                g.AddComponent<Rigidbody2D>();
                var w = g.GetComponent<WarriorControl>();
                w.groundCheck = Child(g, "groundCheck").transform;
                w.groundCheck.localPosition = new Vector3(0, -2, 0);
                w.Effect = Prefabs("Effect", 3);
            },
            ["alevkontrol"] = g =>
            {
                var a = g.GetComponent<alevkontrol>();
                a.ara = 0.5f;
                foreach (var name in new[] { "a1", "a2", "a3", "a4", "a5" })
                {
                    var part = Child(g, name);
                    part.SetActive(false);
                    typeof(alevkontrol).GetField(name).SetValue(a, part);
                }
            },
            ["lightkontrol"] = g => g.AddComponent<Light>(),
            ["lightrange"] = g => g.AddComponent<Light>(),
            ["explotion"] = g => g.AddComponent<Rigidbody2D>(),
            ["explotionfireball"] = g => g.AddComponent<Rigidbody2D>(),
            ["colider2donoff"] = g => g.AddComponent<BoxCollider2D>(),
            ["ttt"] = g => g.AddComponent<RectTransform>(),
            ["guicik"] = g => g.AddComponent<AudioSource>(),
            ["efect_1"] = g => g.AddComponent<AudioSource>(),
            ["bl_RandomBot"] = g => g.AddComponent<NavMeshAgent>(),
            ["bl_CreateItemExample"] = g =>
            {
                g.AddComponent<bl_MMExampleManager>().MiniMaps = new[] { Child(g, "MiniMap", typeof(bl_MiniMap)).GetComponent<bl_MiniMap>() };
                var floor = Obj("Floor");
                floor.AddComponent<BoxCollider>().size = new Vector3(20, 20, 1);
            },
        };
    }
}
