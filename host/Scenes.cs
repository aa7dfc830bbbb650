/*
 * Builds each scene in code instead of loading it from a saved scene. Register hands the build
 * list and BuildScene to EngineLoop, and BuildScene looks the requested name up in the scenes
 * table, falling back to Script, which treats the name as a script type. Builders make root
 * objects with Obj, nested ones with Child, inactive ones with Hidden and out-of-scene templates
 * with Prefab, setting only the fields listed. After the builder returns, Inspector.Fill runs on
 * the root scene objects and then on each template made during that build.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    // The build settings and what each scene holds: which scripts sit on which objects, and only the values
    // the scripts need. The inspector fills the rest (Inspector.cs).
    public static partial class Scenes
    {
        /// <summary>
        /// Zindan sits at index 3 and Menu at index 1 of this order.
        /// </summary>
        public static readonly string[] Build = { "intro", "Menu", "Bolum", "Zindan", "story", "MultiGiris", "Menu_Tut_1", "BossArena", "Multi" };

        /// <summary>
        /// Templates made by Prefab during the current build. BuildScene clears the list before
        /// each build, so only the current scene's templates get filled.
        /// </summary>
        static readonly List<GameObject> prefabs = new List<GameObject>();

        /// <summary>
        /// Maps a scene name to its builder. Bolum and BossArena share Level. Any name not found
        /// here goes to Script. Lookups use the default case-sensitive string comparison.
        /// </summary>
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>
        {
            ["intro"] = Intro,
            ["Menu"] = Menu,
            ["Menu_Tut_1"] = MenuTut,
            ["story"] = Story,
            ["Bolum"] = Level,
            ["BossArena"] = Level,
            ["Zindan"] = Zindan,
            ["MultiGiris"] = MultiGiris,
            ["Multi"] = Multi,
        };

        /// <summary>
        /// Besides wiring EngineLoop, it registers an empty GUISkin under the key myskin and sets
        /// up the layers.
        /// </summary>
        internal static void Register()
        {
            EngineLoop.buildScenes = Build;
            EngineLoop.buildScene = BuildScene;
            Resources.assets["myskin"] = new GUISkin { name = "myskin" };
            Layers();
        }

        static void BuildScene(string name)
        {
            // Without this clear, templates from the previous scene would be filled a second time.
            prefabs.Clear();
            if (scenes.TryGetValue(name, out var build)) build();
            else Script(name);
            // Only objects with no parent are passed, all together in one list.
            Inspector.Fill(EngineLoop.sceneObjects.Where(g => g.transform.parent == null).ToList());
            // The loop runs over a copy, so a fill that adds to prefabs does not break it.
            // Templates added that way are not filled in this loop.
            foreach (var p in prefabs.ToArray()) Inspector.Fill(new[] { p });
        }

        // `load SCRIPT`: that script on one object, a main camera and a Player-tagged target.
        static void Script(string name)
        {
            // Assembly.GetType needs the full type name, so a type inside a namespace needs its
            // namespace in the name. When no type matches it returns null, which the next line
            // reports.
            var type = typeof(MenuManager).Assembly.GetType(name);
            if (type == null) { Debug.LogError("no scene or script named " + name); return; }
            Camera();
            Ground();
            Obj("Player").tag = "Player";
            var g = Obj(name, type);
            // Places the script's object 8 units along x.
            g.transform.position = new Vector3(8, 0, 0);
            // Extra setup for this script, run only when setups has an entry under its name.
            if (setups.TryGetValue(name, out var setup)) setup(g);
        }

        /// <summary>
        /// A root scene object. Components are added in the order given.
        /// </summary>
        internal static GameObject Obj(string name, params Type[] components)
        {
            var g = new GameObject(name);
            foreach (var t in components) g.AddComponent(t);
            return g;
        }

        internal static GameObject Child(GameObject parent, string name, params Type[] components)
        {
            // The child copies the parent's inScene flag, so children of a Prefab also stay
            // outside the scene.
            var g = new GameObject(name, parent.inScene);
            // Passing false keeps the child's local position, so it starts at its parent's
            // position.
            g.transform.SetParent(parent.transform, false);
            foreach (var t in components) g.AddComponent(t);
            return g;
        }

        // A template the host keeps outside the scene: it gets no messages until copied.
        internal static GameObject Prefab(string name, params Type[] components)
        {
            var g = new GameObject(name, false);
            foreach (var t in components) g.AddComponent(t);
            prefabs.Add(g);
            return g;
        }

        // An object that only an event shows.
        static GameObject Hidden(GameObject parent, string name)
        {
            // Starts inactive, so its scripts get nothing until something activates it.
            var g = Child(parent, name);
            g.SetActive(false);
            return g;
        }

        internal static GameObject Camera()
        {
            // The MainCamera tag is what Camera.main finds, and ShadowKontrol's special attacks
            // use that. The camera sits at z -10, facing the z 0 plane.
            var c = Obj("Main Camera", typeof(Camera));
            c.tag = "MainCamera";
            c.transform.position = new Vector3(0, 0, -10);
            return c;
        }

        static void Intro()
        {
            Camera();
            Obj("prefSet", typeof(prefSet));
            Obj("invoko", typeof(invoko));
        }

        static void Story()
        {
            Camera();
            Obj("prefSet", typeof(prefSet));
        }

        static void Menu()
        {
            Camera();
            var menu = Obj("MenuManager", typeof(MenuManager), typeof(DilManager), typeof(AudioSource)).GetComponent<MenuManager>();
            // 101 level buttons, indices 0 to 100. Each one's Text shows its own index, so
            // Leveller[5] reads "5".
            menu.Leveller = new GameObject[101];
            for (int i = 0; i < menu.Leveller.Length; i++)
            {
                menu.Leveller[i] = Child(menu.gameObject, "Leveller[" + i + "]", typeof(Image), typeof(Button));
                Child(menu.Leveller[i], "Text", typeof(Text)).GetComponent<Text>().text = i.ToString();
            }
            Obj("loading", typeof(loading));
            Obj("Textler", typeof(Textler));
            Obj("dil_image", typeof(dil_image));
            var window = Obj("WindowManager", typeof(WindowManager), typeof(AudioSource)).GetComponent<WindowManager>();
            window.aktif = Color.white;
            window.pasif = new Color(0.5f, 0.5f, 0.5f);
            window.Sanalpazar_Alan = Hidden(window.gameObject, "Sanalpazar_Alan");
            window.Hediye_Alan = Hidden(window.gameObject, "Hediye_Alan");
            menu.zindanGiris = Hidden(menu.gameObject, "zindanGiris");
            menu.ZindanUyari = Hidden(menu.gameObject, "ZindanUyari");
            menu.zindanacildi = Hidden(menu.gameObject, "zindanacildi");
            menu.hayvanacildi = Hidden(menu.gameObject, "hayvanacildi");
            // player and Settings are shown children whose references are shared below with
            // sanalPazar and gecicideveloper, so all three point at the same objects.
            menu.player = Child(menu.gameObject, "player");
            menu.Settings = Child(menu.gameObject, "Settings");
            Obj("sanalPazar", typeof(sanalPazar), typeof(AudioSource)).GetComponent<sanalPazar>().player = menu.player;
            Obj("IAPManager", typeof(IAPManager));
            var sword = Obj("swordManager", typeof(swordManager), typeof(AudioSource)).GetComponent<swordManager>();
            sword.yetersizkaynak = Hidden(sword.gameObject, "yetersizkaynak");
            sword.kristalile_SatinAl = Hidden(sword.gameObject, "kristalile_SatinAl");
            var upgrade = Obj("effectUpgrade", typeof(effectUpgrade), typeof(AudioSource)).GetComponent<effectUpgrade>();
            upgrade.marketegonder = Hidden(upgrade.gameObject, "marketegonder");
            var developer = Obj("developer", typeof(developer)).GetComponent<developer>();
            developer.menu = Child(developer.gameObject, "menu");
            var gecici = Obj("gecicideveloper", typeof(gecicideveloper)).GetComponent<gecicideveloper>();
            gecici.settings = menu.Settings;
            gecici.developermenu = developer.menu;
            gecici.player = menu.player;
            var arena = Obj("pvparena", typeof(pvparena)).GetComponent<pvparena>();
            arena.yetersizkristal = Hidden(arena.gameObject, "yetersizkristal");
            var daily = Obj("DailyRewards", typeof(NiobiumStudios.DailyRewards)).GetComponent<NiobiumStudios.DailyRewards>();
            // Eight daily prizes. DailyRewards.GetReward(day) reads entry day-1, so day 1 pays 300
            // coins and day 8 pays 10 crystals. The claim after day 8 starts over at day 1.
            foreach (var (unit, amount) in new[] { ("coins", 300), ("crystals", 2), ("coins", 800), ("crystals", 3), ("coins", 1500), ("crystals", 6), ("coins", 5000), ("crystals", 10) })
                daily.rewards.Add(new NiobiumStudios.Reward { unit = unit, reward = amount });
            // A single timed prize at index 0: 100 coins.
            Obj("TimedRewards", typeof(NiobiumStudios.TimedRewards)).GetComponent<NiobiumStudios.TimedRewards>().rewards.Add(new NiobiumStudios.Reward { unit = "coins", reward = 100 });
            var dailyUI = Obj("IntegrationDailyRewards", typeof(IntegrationDailyRewards)).GetComponent<IntegrationDailyRewards>();
            dailyUI.dailyCanvas = Hidden(dailyUI.gameObject, "dailyCanvas");
            Obj("IntegrationTimedRewards", typeof(IntegrationTimedRewards));
        }

        static void MenuTut()
        {
            // The whole menu is built first, and the tutorial objects are added on top of it.
            Menu();
            var tut = Obj("tutorial", typeof(tutorial)).GetComponent<tutorial>();
            tut.objeler = new GameObject[8];
            for (int i = 0; i < tut.objeler.Length; i++)
                tut.objeler[i] = Child(Child(tut.gameObject, "yer" + i), "objeler[" + i + "]");
            tut.balon = Child(tut.gameObject, "balon", typeof(RectTransform));
        }
    }
}
