/*
 * Builds the dungeon scene. Zindan sets up the hero first: its arrays, its effect templates, its
 * pause menu and two hit boxes on the sword. It then adds the camera, ground and managers, and
 * finally ZindanKontrol with its two positions and spider templates. ZindanTimed and ZindanHit add
 * destroyZindan to each effect they make. Spider makes an enemy template that has a detection
 * child.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    // The dungeon (3): the hero, the card pick and the spider waves.
    public static partial class Scenes
    {
        /// <summary>
        /// Timed, with destroyZindan added.
        /// </summary>
        static GameObject ZindanTimed(string name, float seconds) => Timed(name, seconds, typeof(destroyZindan));

        /// <summary>
        /// A hit template on the PlayerAttack layer with destroyZindan, followed by any extra
        /// scripts.
        /// </summary>
        static GameObject ZindanHit(string name, float size, params Type[] scripts) => Hit(name, size, PlayerAttack, typeof(destroyZindan), scripts);

        static GameObject Spider(string name, GameObject[] hayalet, GameObject kan)
        {
            var p = Prefab(name, typeof(EnemyControlZindan), typeof(Animator), typeof(SpriteRenderer), typeof(Rigidbody2D));
            // Dusman is also the tag that ShadowKontrol counts and destroys enemies by.
            p.tag = "Dusman";
            Box(p, 1, 1, false, EnemyLayer);
            var e = p.GetComponent<EnemyControlZindan>();
            e.Speed = 4;
            e.movex = -1;
            e.saldiriMesafesi = 2;
            e.PlayerBakmaSikligi = 0.5f;
            e.hayalet = hayalet;
            e.kanEffect = new[] { kan };
            // The detection child gets a 4 by 2 trigger box on the EnemyAttack layer, larger than
            // the spider's own 1 by 1 box.
            e.playerdetectOBJ = Child(p, "playerdetectOBJ", typeof(playerDetectZindan));
            Box(e.playerdetectOBJ, 4, 2, true, EnemyAttack);
            return p;
        }

        static void Zindan()
        {
            var player = Hero(typeof(ShadowKontrolZindan), typeof(trigerCandusZindanPlayer), typeof(destroyZindan));
            var hero = player.GetComponent<ShadowKontrolZindan>();
            // Hero must give the player a direct child named Sword. Otherwise Find returns null
            // and this line throws.
            hero.Sword = player.transform.Find("Sword").gameObject;
            // Only the array lengths are set here: 16 sprites and one clip in each clip array.
            hero.silahimg = new Sprite[16];
            hero.HitClip = new AudioClip[1];
            hero.playerhit = new AudioClip[1];
            Specials(hero, typeof(destroyZindan), typeof(trigerCandusZindan));
            hero.ileriEffect = Mover(ZindanHit("ileriEffect", 2, typeof(trigerCandusZindan)));
            hero.yukaridanEffect = ZindanHit("yukaridanEffect", 4, typeof(trigerCandusZindan));
            hero.yerdenFiskirma = ZindanHit("yerdenFiskirma", 3, typeof(ParticleSystem), typeof(coliderCandusZindan));
            hero.kucukyildiz = Mover(ZindanHit("kucukyildiz", 0.5f, typeof(trigerCandusZindan)));
            hero.kazanmaEffect = ZindanTimed("kazanmaEffect", 1);
            hero.CaniksirEffect = ZindanTimed("CaniksirEffect", 1);
            hero.GuciksirEffect = ZindanTimed("GuciksirEffect", 1);
            // The chained assignment makes both bgbeyaz and koyu white.
            hero.bgbeyaz = hero.koyu = Color.white;
            hero.bgsiyah = Color.black;
            hero.acik = new Color(0.5f, 0.5f, 0.5f);
            hero.pauseMenu = Hidden(player, "pauseMenu");
            // The sword card's and the bought extras swing with the sword.
            Box(hero.Oz_simsek = Child(hero.Sword, "Oz_simsek", typeof(trigerCandusZindan)), 8, 3, true, PlayerAttack);
            Box(hero.Oz_Kilic = Child(hero.Sword, "Oz_Kilic", typeof(trigerCandusZindan)), 8, 3, true, PlayerAttack);

            Camera();
            Ground();
            Obj("loading", typeof(loading));
            Obj("DilManager", typeof(DilManager));
            Obj("Textler3", typeof(Textler3));
            Obj("ZindanBGses", typeof(ZindanBGses), typeof(AudioSource)).GetComponent<ZindanBGses>().SESler = new AudioClip[1];

            var zindan = Obj("ZindanKontrol", typeof(ZindanKontrol)).GetComponent<ZindanKontrol>();
            zindan.anakart = Child(zindan.gameObject, "anakart", typeof(Image));
            // Two positions, 10 units to the right and 10 units to the left of the origin.
            zindan.pos = new[] { Child(zindan.gameObject, "pos0").transform, Child(zindan.gameObject, "pos1").transform };
            zindan.pos[0].position = new Vector3(10, 0, 0);
            zindan.pos[1].position = new Vector3(-10, 0, 0);
            var toz = Prefab("Toz", typeof(extraToziksir));
            Box(toz, 1, 1, true, ItemLayer);
            var kan = ZindanTimed("kanEffect", 1);
            // Both spiders share one Toz template and one kanEffect template.
            zindan.Spider = Spider("Spider", new[] { toz }, kan);
            zindan.SpiderBoss = Spider("SpiderBoss", new[] { toz }, kan);
            // The boss is the same template except for this flag.
            zindan.SpiderBoss.GetComponent<EnemyControlZindan>().Boss = true;
        }
    }
}
