/*
 * Runs the opponent search before a multiplayer match: a random name spin, then a fixed opponent
 * whose name, level and sword are saved to PlayerPrefs, then an animation, a sound and a scene
 * load. Start fills the name pool and schedules isimsecme, which reschedules itself through Invoke
 * every 0.1 s until its counter reaches a random limit. The final isimsecme call chains
 * animatorac, sescal and yukle by timed Invokes, so each step runs only after the one before.
 * toplamsayma and maxtoplamsayma are the state shared across those self-scheduled calls.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class multigiris : MonoBehaviour
{
	public DilManager dil;
    AudioSource ses;
    public AudioClip arama;
    public AudioClip bulma;
    public Text playernametext;
    public Text playerlvltext;
    public Text dusmannametext;
    public Text dusmanleveltext;
    public GameObject dusmanlevegostergesi;
    int toplamsayma, maxtoplamsayma;
    int sec;
    int DusmanLevel;
    List<string> names = new List<string>();
    public Animator anim;
    public SpriteRenderer dusmankilic;
    public SpriteRenderer playerkilic;
    public Sprite[] kilic;

	void Start()
    {
        // The saved aktifsilah value is used directly as an index into kilic, so it must lie
        // within the array.
        playerkilic.sprite = kilic[PlayerPrefs.GetInt("aktifsilah")];
		dil = dil.GetComponent<DilManager>();
        anim = anim.GetComponent<Animator>();
        ses = GetComponent<AudioSource>();
        toplamsayma = 0;
        dusmanlevegostergesi.SetActive(false);
        playernametext.text = "" + PlayerPrefs.GetString("playername");
        playerlvltext.text = "" + PlayerPrefs.GetInt("level");
        names.Add("aspect"); names.Add("kraken"); names.Add("bender"); //3
		names.Add("lynch"); names.Add("big Papa"); names.Add("mad Dog"); //6
        names.Add("bowser"); names.Add("doyle23"); names.Add("bruise"); //9
		names.Add("psycho13441"); names.Add("cannon"); names.Add("ranger"); //12
		names.Add("clink666"); names.Add("ratchet"); names.Add("cobra_boy");//15
        names.Add("rigs"); names.Add("crank"); names.Add("ripley");//18
		names.Add("creep_32"); names.Add("roadkill"); names.Add("daemon34"); //21
		names.Add("ronin55"); names.Add("decay1"); names.Add("rubble"); //24
		names.Add("diablo14"); names.Add("sasquatch"); names.Add("doom_2"); //27
		names.Add("scar"); names.Add("dracula_kont"); names.Add("shiver2"); //30
		names.Add("dragonMan"); names.Add("skinner"); names.Add("fender"); //33
        names.Add("skull_crusher"); names.Add("fester"); names.Add("slasher_man"); //36
		names.Add("fisheye"); names.Add("steelshot"); names.Add("flack"); //39
        names.Add("surge"); names.Add("gargoyle"); names.Add("sythe"); //42
		names.Add("grave"); names.Add("trip"); names.Add("gunner"); //45
		names.Add("trooper"); names.Add("hash"); names.Add("tweek_sa"); //48
		names.Add("vein"); names.Add("indominus"); names.Add("void"); //51
		names.Add("ironclad"); names.Add("loch12"); names.Add("golem23"); //54
		names.Add("wendigo441"); names.Add("rexWon"); names.Add("hydraF"); //57
		names.Add("behemoth55"); names.Add("balrog2"); names.Add("manticore"); //60
		names.Add("Gorgon"); names.Add("basilisk"); names.Add("minotaur"); //63
		names.Add("leviathan"); names.Add("marimar"); names.Add("teksinyo"); //66
		names.Add("kerim87"); names.Add("malumat"); names.Add("xxx_blade"); //69
		names.Add("punisher"); names.Add("antyo"); names.Add("jonathan"); //72
		names.Add("johnwick"); names.Add("bladeeeee"); names.Add("umarman"); //75
		names.Add("osman99"); names.Add("cillet"); names.Add("ben10"); //78
		names.Add("pokemooon"); names.Add("xsowrd"); names.Add("darkman"); //81
		names.Add("ghostbuster"); names.Add("monsterhunter"); names.Add("crazyboy"); //84
		names.Add("yummuy"); names.Add("moriat"); names.Add("mortal"); //87
		names.Add("can_man"); names.Add("candyman"); names.Add("invisibleman"); //90
		names.Add("xwarrior"); names.Add("kertik"); names.Add("onno"); //93
        names.Add("yumm"); names.Add("masterdark"); names.Add("mmanana"); //96
		names.Add("assss"); names.Add("kickerman"); names.Add("hellboy"); //99
		names.Add("demon_2"); names.Add("harry_c"); names.Add("hoppa"); //102
		names.Add("umyy"); names.Add("ammy_"); names.Add("mimoza"); //105
		names.Add("magician"); names.Add("nomba"); names.Add("insurgent"); //108
        names.Add("rebellion_8"); names.Add("subversion"); names.Add("dissent"); //111
		names.Add("sabotage"); names.Add("breaker"); names.Add("overthrow"); //114
		names.Add("uprising"); names.Add("upsurge"); names.Add("steel_foil"); //117
		names.Add("pursuit"); names.Add("steel-forge"); names.Add("iron-heart2"); //120
		names.Add("tempest0"); names.Add("iron-cut"); names.Add("ironsides"); //123
        names.Add("hurricane"); names.Add("titanium"); names.Add("fire-bred"); //126
		names.Add("Bullet-Proof"); names.Add("Tito"); names.Add("lightning"); //129
		names.Add("kevlar"); names.Add("steel"); names.Add("Zero"); //132
		names.Add("knuckles"); names.Add("Wraith"); names.Add("Killer"); //135
		names.Add("Wardon"); //136
		dusmannametext.text = "" ;
        // Integer Random.Range excludes the upper bound, so the spin lasts 30 to 49 ticks of 0.1
        // s, about 3 to 5 s after the first 1 s delay.
        maxtoplamsayma = Random.Range(30, 50);
        Invoke("isimsecme", 1f);

    }

    void isimsecme()
    {
        // A new index is drawn on every call, including the last one, so the stored opponent is
        // that last draw rather than the name shown on the tick before it; Range(0, Count) yields
        // 0 to 135 for the 136 names.
        sec = Random.Range(0, names.Count);
        
        if (toplamsayma < maxtoplamsayma)
        {
            dusmannametext.text = "" + names[sec];
            // Reschedules itself before counting; the counter check at the top of the next call is
            // what ends the loop.
            Invoke("isimsecme", 0.1f);
            toplamsayma++;
            ses.PlayOneShot(arama);
        }
        else
        {
			// PlayerPrefs keeps the name and the values saved below past the scene load done in
			// yukle.
			PlayerPrefs.SetString("dusmanname", names[sec]);
            dusmannametext.text = PlayerPrefs.GetString("dusmanname");

            // The upper bound is excluded, so the result runs from level-2 to level+1. Level 5
            // gives 3 to 6; below 1 it is raised to 1.
            DusmanLevel = Random.Range(PlayerPrefs.GetInt("level") - 2, PlayerPrefs.GetInt("level") + 2);
            if (DusmanLevel < 1)
            {
                DusmanLevel = 1;
            }
            PlayerPrefs.SetInt("dusmanlevel", DusmanLevel);
            // The level indicator stays hidden from Start until this point, so it appears only
            // once the opponent is fixed.
            dusmanlevegostergesi.SetActive(true);
            dusmanleveltext.text = "" + PlayerPrefs.GetInt("dusmanlevel");
            Invoke("animatorac", 0.5f);
            // Any sword index from 0 to kilic.Length - 1 can be drawn; it is saved, then read back
            // to set the sprite.
            int rnd = Random.Range(0, kilic.Length);
            PlayerPrefs.SetInt("dusmankilic", rnd);
            dusmankilic.sprite = kilic[PlayerPrefs.GetInt("dusmankilic")];
        }
    }
    void animatorac()
	{
		// Sets the Animator bool gir, and 0.1 s later sescal plays the found sound; the scene
		// changes 2 s after that.
		anim.SetBool("gir",true);
        Invoke("sescal", 0.1f);
    }
    void sescal()
    {
        ses.PlayOneShot(bulma);
        Invoke("yukle", 2f);
    }
    void yukle()
    {
		// Loads the Multi scene, which ends this component's timed chain.
		Application.LoadLevel("Multi");
    }
}
