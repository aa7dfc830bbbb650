/*
 * Sets up the level scene in code and holds the building helpers that the arena and single-script
 * setups also call. Layers names six layers and lets only three pairs of them collide. Box, Timed,
 * Hit, Mover and the hero, potion and enemy builders add colliders, removers and scripts, filling
 * script fields by reflection where a type is passed in. Level then assembles the hero with its
 * effects, the camera, managers, the dragon, six enemy prefabs sharing one set of drops and
 * effects, six spawners and the tutorial objects.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    // The level scene (2) and the boss arena (7, the same level with bolum 0).
    public static partial class Scenes
    {
        // Layers, so that each side's hit-boxes touch only the other side.
        public const int PlayerLayer = 8, PlayerAttack = 9, EnemyLayer = 10, EnemyAttack = 11, ItemLayer = 12, GroundLayer = 13;

        /// <summary>
        /// Names are recorded in order as layers 8 to 13. Over those six plus 18, every pair
        /// ignores collisions except Player with EnemyAttack, PlayerAttack with Enemy, and Player
        /// with Item, both ways round. So same-layer pairs are ignored too: (9, 10) collides while
        /// (8, 10) does not. Pairs with a layer outside the list are left as they were.
        /// </summary>
        static void Layers()
        {
            string[] names = { "Player", "PlayerAttack", "Enemy", "EnemyAttack", "Item", "Ground" };
            for (int i = 0; i < names.Length; i++) LayerMask.extra[names[i]] = PlayerLayer + i;
            int[] game = { PlayerLayer, PlayerAttack, EnemyLayer, EnemyAttack, ItemLayer, GroundLayer, 18 };
            foreach (int a in game)
                foreach (int b in game)
                    Physics2D.IgnoreLayerCollision(a, b, !((a == PlayerLayer && b == EnemyAttack) || (b == PlayerLayer && a == EnemyAttack)
                        || (a == PlayerAttack && b == EnemyLayer) || (b == PlayerAttack && a == EnemyLayer)
                        || (a == PlayerLayer && b == ItemLayer) || (b == PlayerLayer && a == ItemLayer)));
        }

        /// <summary>
        /// Box also sets the layer of the whole object, replacing any earlier one, so the last Box
        /// call on an object decides its layer.
        /// </summary>
        internal static BoxCollider2D Box(GameObject g, float w, float h, bool trigger, int layer)
        {
            var c = g.AddComponent<BoxCollider2D>();
            c.size = new Vector2(w, h);
            c.isTrigger = trigger;
            g.layer = layer;
            return c;
        }

        // The floor that bodies rest on; its top is at y -1.5.
        internal static void Ground()
        {
            var g = Obj("Ground");
            g.transform.position = new Vector3(0, -2, 0);
            // 400 wide, so it spans x -200 to 200.
            Box(g, 400, 1, false, GroundLayer);
        }

        // The Player-tagged hero with its controller, and the sword hit-box that the attack clip switches on; its
        // critical banner sits outside it, and the critical effect is taken away by the scene's remover.
        static GameObject Hero(Type controller, Type sword, Type remover)
        {
            var player = Obj("Player", controller, typeof(Rigidbody2D), typeof(Animator), typeof(AudioSource));
            player.tag = "Player";
            player.GetComponent<Rigidbody2D>().drag = 5;
            Box(player, 1, 2, false, PlayerLayer);
            var hit = Child(player, "Sword", sword);
            // An 8×3 trigger on PlayerAttack, which meets only Enemy-layer bodies.
            Box(hit, 8, 3, true, PlayerAttack);
            sword.GetField("kritikcanvas").SetValue(hit.GetComponent(sword), Child(player, "kritikcanvas"));
            sword.GetField("kritikobj").SetValue(hit.GetComponent(sword), Timed("kritikobj", 1, remover));
            // 1.5 below the centre, half a unit beneath the bottom of the 2-high body box.
            Child(player, "groundCheck").transform.localPosition = new Vector3(0, -1.5f, 0);
            return player;
        }

        // A prefab that its remover (destroy, destroyZindan or destroy_multi) takes away after the given seconds.
        static GameObject Timed(string name, float seconds, Type remover = null)
        {
            // Without a remover, destroy is used; any remover type needs a public DestroyTime
            // field, which receives the seconds.
            remover ??= typeof(destroy);
            var p = Prefab(name, remover);
            remover.GetField("DestroyTime").SetValue(p.GetComponent(remover), seconds);
            return p;
        }

        // A prefab that hurts the other side: hit scripts on a trigger box of that side's layer, removed after a second.
        static GameObject Hit(string name, float size, int layer, Type remover, params Type[] scripts)
        {
            // The lifetime is fixed at one second whatever the caller passes, and the box is a
            // size×size square trigger.
            var p = Timed(name, 1, remover);
            foreach (var t in scripts) p.AddComponent(t);
            Box(p, size, size, true, layer);
            return p;
        }

        // The four specials, in the order the duel's opponent pairs its moves with the buttons (lightning, fire,
        // sword, spear), each carrying its upgrade's flag on the hit script.
        static void Specials(object owner, Type remover, Type hit)
        {
            string[] flags = { "yildirim", "alev", "kilic", "mizrak" };
            for (int i = 0; i < flags.Length; i++)
            {
                // Each special is a 30×30 trigger on PlayerAttack. Its flag is set on the hit
                // script, and the prefab goes into the owner's field effect_1 to effect_4, looked
                // up on the owner's runtime type.
                var effect = Hit("effect_" + (i + 1), 30, PlayerAttack, remover, hit);
                hit.GetField(flags[i]).SetValue(effect.GetComponent(hit), true);
                owner.GetType().GetField("effect_" + (i + 1)).SetValue(owner, effect);
            }
        }

        // What flies forward in the thrower's facing: a star or a wave. The hero faces right at rotation 0, the
        // duel's opponent left.
        static GameObject Mover(GameObject p, float speed = 0.3f)
        {
            p.AddComponent<transformer>().pos = new Vector3(speed, 0, 0);
            return p;
        }

        static GameObject Potion(Type script)
        {
            var p = Prefab(script.Name, script, typeof(Rigidbody2D));
            // The solid 1×1 box on the Item layer meets only the Player layer.
            Box(p, 1, 1, false, ItemLayer);
            return p;
        }

        static EnemyControl Enemy(string name, GameObject[] odul, GameObject kan, GameObject hayalet)
        {
            var p = Prefab(name, typeof(EnemyControl), typeof(Animator), typeof(Rigidbody2D), typeof(SpriteRenderer));
            p.tag = "Dusman";
            Box(p, 1, 2, false, EnemyLayer);
            var e = p.GetComponent<EnemyControl>();
            e.Speed = 3;
            e.movex = -1;
            e.saldiriMesafesi = 2;
            e.PlayerBakmaSikligi = 0.5f;
            e.saldiriZamanAraligi = 1.5f;
            e.odul = odul;
            e.kanEffect = new[] { kan };
            e.hayalet = hayalet;
            // The player-detect child is a 2×2 trigger on EnemyAttack, so it touches only the
            // Player layer.
            e.playerdetectOBJ = Child(p, "playerdetectOBJ", typeof(playerDetect));
            Box(e.playerdetectOBJ, 2, 2, true, EnemyAttack);
            return e;
        }

        static void Level()
        {
            Ground();
            var player = Hero(typeof(ShadowKontrol), typeof(trigerCandusPlayer), typeof(destroy));
            var kontrol = player.GetComponent<ShadowKontrol>();
            kontrol.HitClip = new AudioClip[1];
            kontrol.playerhit = new AudioClip[1];
            // Found by the name that Hero gave it.
            kontrol.Sword = player.transform.Find("Sword").gameObject;
            // A chained assignment: bgbeyaz and koyu both get white.
            kontrol.bgbeyaz = kontrol.koyu = Color.white;
            kontrol.bgsiyah = Color.black;
            kontrol.acik = new Color(0.5f, 0.5f, 0.5f);
            Specials(kontrol, typeof(destroy), typeof(trigerCandus));
            // The star and wave fly forward at Mover's default speed; the overhead and ground
            // effects stay put. All four use the default destroy remover with one second.
            kontrol.kucukyildiz = Mover(Hit("kucukyildiz", 0.5f, PlayerAttack, null, typeof(Attack)));
            kontrol.ileriEffect = Mover(Hit("ileriEffect", 2, PlayerAttack, null, typeof(trigerCandus)));
            kontrol.yukaridanEffect = Hit("yukaridanEffect", 4, PlayerAttack, null, typeof(trigerCandus));
            kontrol.yerdenFiskirma = Hit("yerdenFiskirma", 3, PlayerAttack, null, typeof(ParticleSystem), typeof(coliderCandus));
            kontrol.CaniksirEffect = Timed("CaniksirEffect", 1);
            kontrol.GuciksirEffect = Timed("GuciksirEffect", 1);
            kontrol.pauseMenu = Hidden(player, "pauseMenu");
            // The extras bought in the Menu: the sword's lightning and its critical edge swing with the sword.
            Box(kontrol.Oz_simsek = Child(kontrol.Sword, "Oz_simsek", typeof(Attack)), 8, 3, true, PlayerAttack);
            Box(kontrol.Oz_Kilic = Child(kontrol.Sword, "Oz_Kilic", typeof(kritical)), 8, 3, true, PlayerAttack);
            // The camera's follow script targets the hero.
            Camera().AddComponent<cameraTranform>().Target = player.transform;
            Obj("loading", typeof(loading));
            Obj("DilManager", typeof(DilManager));
            Obj("Textler2", typeof(Textler2));
            Obj("BolumSonu", typeof(BolumSonu));
            var bg = Obj("Background", typeof(Background), typeof(AudioSource)).GetComponent<Background>();
            bg.BG = new Sprite[1];
            bg.SESler = new AudioClip[1];

            var dragon = Obj("Dragon", typeof(Dragon)).GetComponent<Dragon>();
            // The dragon sits 3 units above the origin; its ball is a 0.5 trigger on PlayerAttack,
            // so it hits only enemies.
            dragon.transform.position = new Vector3(0, 3, 0);
            dragon.player = player.transform;
            dragon.Ball = Prefab("DragonBall", typeof(DragonBall));
            Box(dragon.Ball, 0.5f, 0.5f, true, PlayerAttack);
            kontrol.dragon = dragon.gameObject;

            var kan = Timed("kanEffect", 1);
            var hayalet = Timed("hayalet", 1);
            // One blood effect, one ghost and the same two-potion drop array are made once and
            // handed to every enemy prefab.
            var odul = new[] { Potion(typeof(extraCaniksir)), Potion(typeof(extraGuciksir)) };
            var basic = Enemy("Enemy", odul, kan, hayalet);
            var orta = Enemy("EnemyOrtaboy", odul, kan, hayalet);
            // The kinds share EnemyControl and differ only by the flag set after each one is
            // built.
            orta.ortaboy = true;
            var okcu = Enemy("EnemyOkcu", odul, kan, hayalet);
            okcu.Okcu = true;
            okcu.ok = Prefab("Ok", typeof(Ok), typeof(Rigidbody2D));
            okcu.ok.GetComponent<Rigidbody2D>().gravityScale = 0;
            okcu.ok.GetComponent<Ok>().Speed = new Vector3(-0.2f, 0, 0);
            Box(okcu.ok, 0.5f, 0.2f, true, EnemyAttack);
            var buyucu = Enemy("EnemyBuyucu", odul, kan, hayalet);
            buyucu.buyucu = true;
            buyucu.ringeffect = Timed("ringeffect", 1);
            // The mini enemy is a prefab of its own with miniKarakter set, handed to the caster.
            buyucu.mini_dusman = Enemy("MiniEnemy", odul, kan, hayalet).gameObject;
            buyucu.mini_dusman.GetComponent<EnemyControl>().miniKarakter = true;
            var boss = Enemy("Boss", odul, kan, hayalet);
            boss.boss = true;
            var kinds = new[] { basic, orta, okcu, buyucu };

            Type[] spawners = { typeof(canavarYukle), typeof(canavarYukle2), typeof(canavarYukle3), typeof(canavarYukle4), typeof(canavarYukle5), typeof(canavarYukle6) };
            for (int i = 0; i < spawners.Length; i++)
            {
                var s = Obj(spawners[i].Name, spawners[i]);
                // Spawners alternate sides and step outward by 4 per pair: x is 10, -10, 14, -14,
                // 18, -18 for i from 0 to 5.
                s.transform.position = new Vector3((i % 2 == 0 ? 1 : -1) * (10 + 4 * (i / 2)), 0, 0);
                var yaratik = new GameObject[20];
                // Twenty slots cycle through the four kinds, slot k taking kinds[k % 4]: slot 5 is
                // EnemyOrtaboy and slot 19 EnemyBuyucu.
                for (int k = 0; k < yaratik.Length; k++) yaratik[k] = kinds[k % kinds.Length].gameObject;
                // The six spawner types must each have public fields yaratik, boss and aralik,
                // since these are set by name.
                spawners[i].GetField("yaratik").SetValue(s.GetComponent(spawners[i]), yaratik);
                // Both boss slots hold the same Boss prefab.
                spawners[i].GetField("boss").SetValue(s.GetComponent(spawners[i]), new[] { boss.gameObject, boss.gameObject });
                spawners[i].GetField("aralik").SetValue(s.GetComponent(spawners[i]), 1f);
            }

            var tut = Obj("tut_kizil", typeof(tut_kizil)).GetComponent<tut_kizil>();
            tut.objeler = new GameObject[8];
            for (int i = 0; i < tut.objeler.Length; i++)
                tut.objeler[i] = Child(Child(tut.gameObject, "yer" + i), "objeler[" + i + "]");
            tut.balon = Child(tut.gameObject, "balon", typeof(RectTransform));
            var hints = Obj("tutorial_kizil", typeof(tutorial_kizil)).GetComponent<tutorial_kizil>();
            hints.player = player;
            foreach (var f in new[] { "vurma1", "vurma2", "vurma3", "vurma4" })
            {
                var hint = Child(hints.gameObject, f);
                Child(hint, "Image", typeof(Image));
                typeof(tutorial_kizil).GetField(f).SetValue(hints, hint);
            }
        }
    }
}
