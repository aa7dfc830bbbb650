/*
 * Builds the two duel scenes from code. MultiGiris sets up the match-up screen. Multi places the
 * hero and an opponent whose attacks are prefabs and child hit-boxes on the EnemyAttack layer, so
 * under the layer rules in Level.cs they touch only the player. Fields are filled by direct
 * assignment or, for lists of names, by reflection.
 */
using UnityEngine;

namespace Host
{
    // The arena: match-up (5) and the duel (8).
    public static partial class Scenes
    {
        static void MultiGiris()
        {
            Camera();
            Obj("DilManager", typeof(DilManager));
            var giris = Obj("multigiris", typeof(multigiris), typeof(AudioSource)).GetComponent<multigiris>();
            // Sixteen sprite slots; every entry stays null.
            giris.kilic = new Sprite[16];
        }

        static void Multi()
        {
            Ground();
            var kontrol = Hero(typeof(ShadowKontrol_multi), typeof(trigerCandusPlayerMulti), typeof(destroy_multi)).GetComponent<ShadowKontrol_multi>();
            kontrol.HitClip = new AudioClip[1];
            kontrol.playerhit = new AudioClip[1];
            Specials(kontrol, typeof(destroy_multi), typeof(trigerCandusMulti));

            var rakip = Obj("Multi", typeof(Multi), typeof(Rigidbody2D), typeof(Animator), typeof(AudioSource));
            // The opponent starts 8 units to the right of the origin.
            rakip.transform.position = new Vector3(8, 0, 0);
            rakip.GetComponent<Rigidbody2D>().drag = 5;
            Box(rakip, 1, 2, false, EnemyLayer);
            var multi = rakip.GetComponent<Multi>();
            multi.kazandıysaobj = Hidden(rakip, "kazandıysaobj");
            multi.kaybettiyseobj = Hidden(rakip, "kaybettiyseobj");
            multi.Speed = 3;
            multi.movex = -1;
            multi.saldiriMesafesi = 2;
            multi.PlayerBakmaSikligi = 0.5f;
            multi.saldiriZamanAraligi = 1;
            multi.kiliclar = new Sprite[16];
            // A one-entry blood effect, removed after a second by destroy_multi.
            multi.kanEffect = new[] { Timed("kanEffect", 1, typeof(destroy_multi)) };
            // The opponent's specials, stars and forward wave hurt the player.
            foreach (var name in new[] { "effect_1", "effect_2", "effect_3", "effect_4" })
                typeof(Multi).GetField(name).SetValue(multi, Hit(name, 30, EnemyAttack, typeof(destroy_multi), typeof(playerDetect_multi)));
            // Stars and waves get a 1×1 box and move at -0.3, the opposite sign of Mover's 0.3
            // default that the hero uses.
            foreach (var name in new[] { "kucukyildiz", "ileriEffect" })
                typeof(Multi).GetField(name).SetValue(multi, Mover(Hit(name, 1, EnemyAttack, typeof(destroy_multi), typeof(playerDetect_multi)), -0.3f));
            multi.GuciksirEffect = Timed("GuciksirEffect", 1, typeof(destroy_multi));
            foreach (var name in new[] { "yukarislash", "altaslash", "duzslash" })
            {
                // Each slash is a 4×3 trigger child of the opponent, stored in the Multi field of
                // the same name; GetField with no flags finds only public fields, so the names
                // must match public ones.
                var slash = Child(rakip, name, typeof(playerDetect_multi));
                Box(slash, 4, 3, true, EnemyAttack);
                typeof(Multi).GetField(name).SetValue(multi, slash);
            }
            Camera();
            Obj("DilManager", typeof(DilManager));
            Obj("textler4", typeof(textler4));
        }
    }
}
