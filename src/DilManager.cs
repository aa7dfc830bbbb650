/*
 * Picks one language's set of on-screen strings when the component wakes, and stores them in
 * public string fields on the component. Awake reads the saved language name from PlayerPrefs
 * under the key "dil" and runs TR first. It then runs the one locale method whose name matches,
 * and falls back to En for any other value. Each locale method only assigns string literals to the
 * shared fields, so a later call overwrites what an earlier one wrote and leaves alone any field
 * it does not assign. Nothing here reads the preference again, so a changed language shows only
 * after Awake runs on a new instance.
 */
using UnityEngine;

/// <summary>
/// Unity calls Awake once for each instance of this component. That call is the only place the text
/// fields get filled, so other code that reads them needs Awake to have run first.
/// </summary>
public class DilManager : MonoBehaviour {

    /// <summary>
    /// Each field holds one label or message for the current language. They are public so they can
    /// be read from outside the class, and HideInInspector keeps them out of the Inspector. In
    /// odul_baslik and odul_aciklama the numeric suffix pairs a title with its description, so
    /// odul_baslik20 goes with odul_aciklama20. When you add a field here, also assign it in TR,
    /// because TR runs on every path through Awake.
    /// </summary>
    [HideInInspector]
    public string odul_baslik5, odul_baslik10, odul_baslik20, odul_baslik30, odul_baslik40, odul_baslik50, odul_baslik60, odul_baslik70, odul_baslik80, odul_baslik90, odul_baslik100, odul_aciklama5, odul_aciklama10, odul_aciklama20, 
        odul_aciklama30, odul_aciklama40, 
        odul_aciklama50, odul_aciklama60, odul_aciklama70, odul_aciklama80, odul_aciklama90, odul_aciklama100, odul, bossalarm, devam, yenidenoyna,
        anamenu, pauseText, hikaye, demirci, market, zindan, basla, atak, defans, ejderha, altin, kristal, yildiztozu, iksir, uyari, yeterlimiktardayok, 
        kristalileal, zindanuyari, hayvanuyari, orumcekzindani, zindanagir,  envanter, kaynaklaryetersiz, yukseltmeyapmak,
        ekle, levelup, ejderinkildiacildi, zindaninkilidiacildi, tamam, settings, languange, backgroundsound, sfxsound, loading, bolumtamamlandi, alantemizlendi, kazanılanseviyepuani, kazanilanaltin, kazanilanyildiztozu,
        altin_K, can, guc, videoizle, yeniden, menu, ileri, basarisiz, devamet, kat, oldun, kazandiklarin, kazandiginkristal, skip ,baslamakicin, level, simdiaktifet, kartsecin, special, enemyatak, ozeleffecttbaslik, ozel2xbaslik
        , unlock, sinirliteklif, like, follow, unlockenemy, extrauyari, extrauyaribaslik, info, infoaciklama, alimlarigeriyukle,  weapon, pets, equip, maxlevel, buy, kan,
        karakter, levelgostergesi, paravekristal, yukseltmeislemleri, karakteringucu, kilicyukseltme, yardimcihayvan, ozelgucler, zindanalani, yurumeburada, saldiributonu, jumpbutonu, yildizbutonu, ozelgucleralani,
        guciksiriburada, caniksiriburada, oyunabaslayabilirsin, silahhediyeack, bolum2hediyeack, bolum3hediyeack, bolum6hediyeack,  ozeleffectadi, kazikadi, alevadi, yildirimadi, kilicadi, gerekli, isimsec, kazanan,
        siralama, yenisiralama, yourpos, internetuyari;

    /// <summary>
    /// Holds the language name read in Awake. It is only used to choose a locale method and is
    /// never written again, so later changes to the preference do not reach it.
    /// </summary>
    [HideInInspector]
    string dil;

    /// <summary>
    /// Maps the stored name to a method. "Turkish" goes to TR, "Russian" to RU, "Portuguese" to Pt,
    /// "Japanese" to Jp, "German" to De, "Spanish" to Es and "Korean" to Kp. Every other value goes
    /// to En. Only one branch runs after the unconditional TR call.
    /// </summary>
    void Awake ()
    {

        // When the "dil" key has never been saved, GetString returns its default value. That value
        // matches none of the names tested below, so a first run ends in the else branch and shows
        // English.
        dil = PlayerPrefs.GetString("dil");

        // TR runs before the branch for every language, so each field TR assigns starts with
        // Turkish text. The chosen method then replaces the fields it sets, and any field it skips
        // keeps the Turkish value instead of being left unset. For example, with "German" saved,
        // TR runs first and De then overwrites the titles, buttons and messages it assigns.
        TR();



        // These are C# string equality checks, which are ordinal and case-sensitive. "German"
        // selects De, but "german" or "German " with a trailing space falls through to En. The
        // stored values must match these literals exactly, character for character.
        if (dil == "Turkish")
        {
            // For "Turkish", TR runs a second time. It writes the same literals again, so the
            // fields end up exactly as the first call left them.
            TR();
        }
        else if (dil == "Russian")
        {
            // Russian is chosen only by the exact value "Russian". RU then overwrites the Turkish
            // strings set just before.
            RU();
        }
        else if (dil == "Portuguese")
        {
            // Portuguese takes this branch. The blank line after the call adds no step.
            Pt();
            
        }
        else if (dil == "Japanese")
        {
            // Japanese is chosen only by the exact value "Japanese".
            Jp();
        }
        else if (dil == "German")
        {
            // German is chosen only by the exact value "German".
            De();
        }
        else if (dil == "Spanish")
        {
            // Spanish is chosen only by the exact value "Spanish".
            Es();
        }
        else if (dil == "Korean")
        {
            // Korean is chosen only by the exact value "Korean". It is the last named test before
            // the fallback.
            Kp();
        }
        else
        {
            // Reached for an unset preference and for any name not listed above, including the
            // listed names in different case. En then replaces the Turkish defaults that TR wrote.
            En();
        }
    }

    /// <summary>
    /// Turkish texts. Because Awake calls this before any other locale method, it also acts as the
    /// base layer: whatever it assigns is what a field shows when the selected method leaves that
    /// field alone. Within this method each line sets a different field, so the order of the
    /// assignments has no effect on the result.
    /// </summary>
    void TR()
    {
        // Chapter titles for 10 to 100, one field for each number in the name. Each is matched by
        // the odul_aciklama field with the same number further down.
        odul_baslik10 = "Kayıp Dünya";
        odul_baslik20 = "Lanetli Orman";
        odul_baslik30 = "Fısıldayan Orman";
        odul_baslik40 = "Karanlık Duvarlar";
        odul_baslik50 = "Karanlık Bahçe";
        odul_baslik60 = "Büyülü Zindan";
        odul_baslik70 = "Karanlığın Öfkesi";
        odul_baslik80 = "Gizemli Şato";
        odul_baslik90 = "Kara Büyünün Kalbi";
        odul_baslik100 = "Büyücünün Odası";
        // The 5 entries are set here after the 100 title, while the other methods set them first.
        // Each line is an independent assignment, so the position makes no difference.
        odul_baslik5 = "Hediye Sandığı";
        // In every locale method the 5 description is a short heading rather than a story
        // paragraph like the 10 to 100 descriptions.
        odul_aciklama5 = "5.Bölüm Ödülleri";
        // Each description is one literal with no line breaks. Any wrapping of these long
        // paragraphs is left to whatever displays them, since this class only stores the text.
        odul_aciklama10 = "Kayıp dünyaya ilk adımı attın, karanlıkla savaşın ilk adımını tamamladın. Sırada seni bekleyen daha büyük tehlikeler var.";
        odul_aciklama20 = "Lanetli ormandan başarıyla geçmeyi başardın. Lanet peşini bırakmayacak, şimdi daha güçlü olma zamanı, ormanı geçmek seni kara büyüye daha da yaklaştırdı. Işığı yakalamak için kara büyücünün askerlerine karşı koymalısın.";
        odul_aciklama30 = "Fısıldayan ormandan gelen çığlıklar, büyücünün seni yıldırması için birer oyundu. Fısıldayan ormandan da düşmanlarını alt ederek zaferle çıktın. Sırada seni karanlık duvarlar bekliyor.";
        odul_aciklama40 = "Karanlık duvarlar kara kaleye girişin ilk adımıydı, bunu da başardın. Ama kara kaleye yaklaştıkça büyünün gücü daha da artıyor. Artık seni daha tehlikeli yaratıklar bekleyecek.";
        odul_aciklama50 = "Büyücünün en güçlü olduğu yerlerden birini daha geçtin, büyücünün bahçesine girip ona meydan okudun. Artık büyücünün yaratıkları eğittiği yere zindana girmenin tam zamanı.";
        odul_aciklama60 = "En karanlık yaratıkların olduğu, yaratıkların büyülendiği zindanı yıkıp geçtin. Büyücüyü daha da sinirlendirdin, seni şimdi karanlığın öfkesi bekliyor. Büyülü kılıcını daha hızlı savurmalısın.";
        odul_aciklama70 = "Karanlığın öfkesini yok ettin, artık karanlığın kendisiyle yüzleşme vaktine yaklaşıyorsun. Büyücünün evine doğru yola çıkıyoruz. Gizemli Şato'ya girmek için hazırlanmalısın.";
        odul_aciklama80 = "Gizemli Şatoda efsanevi bir iş başardın, şatonun içerisinde gelen yaratıklarla amansız bir mücadele verdin. Ve artık karanlığın üretildiği yere kara büyünün kalbine gidiyorsun.";
        odul_aciklama90 = "Kara büyünün kalbine kılıcını sapladın, beyaz büyücünün seni seçme sebebi şimdi anlaşıldı, şimdi büyücünün odasına girip bu işi tamamen bitirmelisin.";
        odul_aciklama100 = "Büyücünün odasında bir kahramanlık destanı yazdın, tüm yaratıkları öldürdün, ama ne yazık ki, büyücü kaçmayı başardı. Duvarları aşılmaz denilen diğer  kalesine gitti. Oraya yolculuk için hazır mısın?";

        // A single-word reward label, separate from the numbered reward titles and descriptions
        // above.
        odul = "Ödül";

        bossalarm = "BOSS ALARMI";

        // devam and devamet carry the same meaning in Turkish, but they are different fields. Each
        // locale method assigns both, and changing one leaves the other's text as it was.
        devam = "Devam";
        yenidenoyna = "Yeniden Oyna";
        anamenu = "Ana Menu";
        pauseText = "Pause";

        // These menu labels are stored already in capitals, exactly as they are to appear. Nothing
        // in this class changes letter case, so any casing has to be typed into each literal.
        hikaye = "HiKAYE";
        demirci = "DEMiRCi";
        market = "MARKET";
        zindan = "ZiNDAN";
        basla = "BAŞLA";
        atak = "ATAK";
        defans = "DEFANS";
        ejderha = "EJDERHA";
        altin = "ALTIN";
        kristal = "KRiSTAL";
        yildiztozu = "YILDIZ TOZU";
        iksir = "İKSiR";
        uyari = "MESAJ";
        // yeterlimiktardayok and kaynaklaryetersiz are two separate not-enough messages. Each
        // locale method sets both independently.
        yeterlimiktardayok = "YETERLi MiKTARDA YOK";
        kristalileal = "Kristal ile al";
        // The required levels 10 and 15 are typed into this literal, and into the matching literal
        // in each other locale method. Changing either number means editing every method's copy of
        // these two messages.
        hayvanuyari = "Ejderhanın aktif olabilmesi için en az Lv.10 olman gerekir.";
        zindanuyari = "Örümcek zindanına girebilmek için en az Lv.15 olman gerekir.";
        orumcekzindani = "Örümcek Zindanı";
        zindanagir = "Zindana Gir";
        envanter = "Envanter";
        kaynaklaryetersiz = "KAYNAKLAR YETERSiZ";
        yukseltmeyapmak = "Yükseltme yapmak için yeni kaynak eklemek ister misin?";
        ekle = "EKLE";
        levelup = "SEViYE YÜKSELDi";
        // ejderinkildiacildi and zindaninkilidiacildi are the unlock notices that go with the two
        // level warnings above. Like them, they are assigned in each locale method.
        ejderinkildiacildi = "Ejderhanın kilidi açıldı";
        zindaninkilidiacildi = "Örümcek zindanının kilidi açıldı";
        tamam = "TAMAM";
        settings = "AYARLAR";
        // The field name languange is used as it stands. Each locale method assigns this same
        // spelling, and any reader of the field must use it too.
        languange = "DiL";
        backgroundsound = "Arkaplan Sesi";
        sfxsound = "Efekt sesleri";
        loading = "Yükleniyor...";
        bolumtamamlandi = "BÖLÜM TAMAMLANDI";
        alantemizlendi = "ALAN TEMiZLENDi";
        // This assigns kazanılanseviyepuani, which is spelled with the dotless ı. Every locale
        // method uses that spelling, and outside code must as well: a spelling with a plain i
        // names no field here and would not compile.
        kazanılanseviyepuani = "Kazanılan Seviye Puanı";
        kazanilanaltin = "Kazanılanlar";
        // kazanilanyildiztozu and kazandiginkristal end with " :" in every locale method. Keeping
        // that suffix when editing one language keeps its label shaped like the others.
        kazanilanyildiztozu = "Kazanılan Yıldız Tozu :";
        // altin_K is a second gold label, distinct from altin above. The two are set separately in
        // each locale method, so they can differ in wording and casing.
        altin_K = "Altın";
        can = "Can";
        guc = "Güç";
        videoizle = "Video İzle";
        yeniden = "Yeniden";
        menu = "Menü";
        ileri = "İleri";
        basarisiz = "BAŞARISIZ";
        devamet = "Devam Et";
        // kat is the floor label and is separate from the level field below.
        kat = "KAT";
        oldun = "Öldün";
        kazandiklarin = "Kazandıkların";
        kazandiginkristal = "Kazandıgın Kristal Sayısı :";
        skip = "Geç";
        baslamakicin = "Başlamak için dokunun";
        // Despite its name, level holds a start or entry word, not a number. Every locale method
        // gives it a start-type label.
        level = "Giriş";
        simdiaktifet = "ŞiMDi AKTiF ET";
        kartsecin = "KART SEÇiN";
        special = "ÖZEL";
        enemyatak = "DÜŞMAN GÜCÜ";
        // ozeleffecttbaslik and ozel2xbaslik are two separate headings. Each locale method assigns
        // both.
        ozeleffecttbaslik = "ÖZEL SALDIRI GÜÇLERİ";
        ozel2xbaslik = "EKSTRALAR";
        unlock = "Kilit Açıldı";
        sinirliteklif = "Sınırlı Teklif";
        like = "Beğen";
        follow = "Takip";
        unlockenemy = "Yeni Düşman";
        // extrauyari is the body and extrauyaribaslik the title of one message, and infoaciklama
        // pairs with info in the same way. They are separate fields, so each half is changed on
        // its own.
        extrauyari = "Demirci'den karakterinizin özelliklerini güncelleyerek başarı şansınızı arttırabilirsiniz.";
        extrauyaribaslik = "Tehlikeli Düşman!";
        info = "Bilgi";
        infoaciklama = "Bölümleri geçmekte zorlanıyorsan, örümcek zindanından kristal kazanıp karakterini güncelleyebilirsin";
        alimlarigeriyukle = "Satın alımları geri yükle";
        kan = "Kan";
        // weapon, pets, equip, maxlevel and buy are kept together in each locale method. This
        // makes it easy to check that a new shop label has been added to all of them.
        weapon = "Kılıçlar";
        pets = "Pets";
        equip = "Donan";
        maxlevel = "Maks.Level";
        buy = "Satin al";
        karakter = "Karakter";
        // The strings from here down to oyunabaslayabilirsin each describe one part of the screen
        // or one control, such as the walking area, the level display or the attack button.
        yurumeburada = "Yürüme alanı";
        levelgostergesi = "Levelini görebilirsin";
        paravekristal = "Altın ve Kristal alanı";
        yukseltmeislemleri = "Demirci";
        karakteringucu = "Karakterinin Atak ve Savunmasını buradan yükseltebilirsin.";
        kilicyukseltme = "Kılıç vuruş gücünü arttırabilir ve yeni kılıç alabilirsin.";
        yardimcihayvan = "Yanında savaşması için Hayvan alabilir ve vuruş gücünü yükseltebilirsin.";
        ozelgucler = "Özel saldırı güçlerini buradan yükseltebilirsin.";
        zindanalani = "Kristal kazanmak için örümcek zindanında oynayabilirsin.";
        saldiributonu = "Normal kılıç vuruş butonu";
        jumpbutonu = "Zıplama butonu, koşarken basarsan kombo vuruş.";
        yildizbutonu = "Uzaktaki düşmanlar için yıldız atma butonu";
        ozelgucleralani = "Yüksek vuruş gücüne ait özel saldırı gücü butonları";
        caniksiriburada = "Enerjin azaldığında enerjini doldurabilirsin.";
        guciksiriburada = "Özel saldırı güçleri için güç iksirini buradan doldurabilirsin.";
        oyunabaslayabilirsin = "Savaş Başlıyor";
        // The item name Heartstriker is part of this literal in every locale method, and Jp writes
        // it in katakana. Renaming the sword therefore means editing this text in each method.
        silahhediyeack = "Heartstriker kılıcını bir kerelik hediye olarak veriyoruz. Yeni kılıçları Demirciden kristal ile alabilirsin.";
        // The gift messages for 2, 3 and 6 hold the same sentence within each locale method, but
        // they are three separate fields. One can be reworded without touching the other two.
        bolum2hediyeack = "Tek seferlik bir hediye olarak bir Özel Saldırı veriyoruz.";
        bolum3hediyeack = "Tek seferlik bir hediye olarak bir Özel Saldırı veriyoruz.";
        bolum6hediyeack = "Tek seferlik bir hediye olarak bir Özel Saldırı veriyoruz.";
        // ozeleffectadi is the general name for a special attack. kazikadi, alevadi, yildirimadi
        // and kilicadi name the individual attacks and are set one by one.
        ozeleffectadi = "Özel Saldırı";
        kazikadi = "Mızrak Saldırısı";
        alevadi = "Ateş Saldırısı";
        yildirimadi = "Yıldırım Saldırısı";
        kilicadi = "Büyük Kılıç Saldırıları";
        gerekli = "Gerekli";
        isimsec = "İsim Seç";
        // The ranking strings kazanan, siralama, yenisiralama and yourpos are plain literals with
        // no placeholders. Any rank number has to be combined with them outside this class.
        kazanan = "Kazanan";
        siralama = "Sıralama";
        yenisiralama = "Yeni Sıralama";
        yourpos = "Sıralamadaki yerin";
        // TR and every other locale method end by assigning internetuyari.
        internetuyari = "Internet bağlantısı yok!";


    }//TR

    /// <summary>
    /// English texts. This method also serves as the fallback for any preference value Awake does
    /// not match, including an unset one. It runs after TR, so each field it assigns replaces the
    /// Turkish text for that field.
    /// </summary>
    void En()
    {
        // Unlike TR, this method sets the 5 title and description before the 10 to 100 ones. RU,
        // Pt, Jp, De, Es and Kp use the same order.
        odul_baslik5 = "Gift Box";
        odul_aciklama5 = "Section 5 Rewards";
        odul_baslik10 = "Lost World";
        odul_baslik20 = "Cursed Forest";
        odul_baslik30 = "Whispering woods";
        odul_baslik40 = "Grim walls";
        odul_baslik50 = "Garden of darkness";
        odul_baslik60 = "Magic dungeon";
        odul_baslik70 = "Fury of grim";
        odul_baslik80 = "Mystic castle";
        odul_baslik90 = "Heart of witch";
        odul_baslik100 = "Witch's room";
        // The numbers keep titles and descriptions paired. For example, odul_baslik30 "Whispering
        // woods" goes with odul_aciklama30, which mentions the Whispering Woods. When you add a
        // chapter, keep the suffixes matched in every locale method.
        odul_aciklama10 = "Welcome to the Lost World, you completed your first battle. The more dangerous are expecting you.";
        odul_aciklama20 = "You have get through the Cursed Forest. The Curse will not pass by so easy, you have to be more powerful and fight against Magician's monsters.";
        odul_aciklama30 = "Screams from the Whispering Woods was the Magician's game. But you have through the woods and now you're going to Grim walls.";
        odul_aciklama40 = "It was a first step to the castle.Now you have to be more careful.";
        odul_aciklama50 = "You came from the worst battle and win the Magician. Now go to the dungeon and destroy the monsters.";
        odul_aciklama60 = " You won just another battle. Congratulations!";
        odul_aciklama70 = "You destroyed the darkness of anger. Now go to Mystic castle.";
        odul_aciklama80 = "Your next fighting will be bloody.";
        odul_aciklama90 = "The Magician is gone for now. Save more power and gone on fighting!";
        odul_aciklama100 = "The Magician is coming back. To fight again. Kill him. ";

        odul = "Reward";

        bossalarm = "BOSS ALERT";

        devam = "Continue";
        yenidenoyna = "Replay";
        anamenu = "Menu";
        pauseText = "Pause";

        hikaye = "Story";
        demirci = "BLACKSMITH";
        market = "MARKET";
        zindan = "DUNGEON";
        basla = "Start";
        atak = "Attack";
        defans = "Defense";
        ejderha = "Dragon";
        altin = "Gold";
        kristal = "Crystal";
        yildiztozu = "Star dust";
        iksir = "Elixir";
        uyari = "Message";
        yeterlimiktardayok = "Not enouhgt money";
        kristalileal = "Pay with crystal";
        // Here the level requirement is a short label where TR uses a full sentence. Both still
        // carry the numbers 10 and 15.
        hayvanuyari = "Required Lv. 10";
        zindanuyari = "Required Lv. 15";
        orumcekzindani = "Spider's dungeon";
        // zindanagir, basla and level all read "Start" in English. They are still separate fields,
        // so each must be assigned here for English to replace the Turkish values.
        zindanagir = "Start";
        envanter = "Inventory";
        kaynaklaryetersiz = "Not enough sources";
        yukseltmeyapmak = "Do you want to upgrade?";
        ekle = "Add";
        levelup = "Upgraded";
        ejderinkildiacildi = "Dragon is active";
        zindaninkilidiacildi = "Spider is active";
        tamam = "OK";
        settings = "Settings";
        languange = "Language";
        backgroundsound = "Background music";
        sfxsound = "Sound";
        loading = "Loading...";
        bolumtamamlandi = "Level is completed";
        alantemizlendi = "Stage Cleaned";
        kazanılanseviyepuani = "Level scores";
        kazanilanaltin = "Rewards";
        kazanilanyildiztozu = "Earned star dust :";
        altin_K = "Gold";
        can = "Health";
        guc = "Power";
        videoizle = "Watch video";
        // yeniden and yenidenoyna are distinct replay labels, and this method sets both.
        yeniden = "Play again";
        menu = "Menu";
        ileri = "Next";
        basarisiz = "Failed";
        devamet = "Continue";
        kat = "Floor";
        oldun = "Died";
        kazandiklarin = "Earned";
        kazandiginkristal = "Earned crystals :";
        skip = "Skip";
        baslamakicin = "Touch to play";
        level = "Start";
        simdiaktifet = "ACTIVATE NOW";
        kartsecin = "SELECT CARD";
        special = "SPECIAL";
        enemyatak = "ENEMY ATTACK";
        ozeleffecttbaslik = "SPECIAL ATTACK POWERS";
        ozel2xbaslik = "EXTRAS";
        unlock = "Unlock";
        sinirliteklif = "Limited offer";
        like = "Like";
        follow = "Follow";
        unlockenemy = "New Enemy";
        extrauyari = "You can update your character skills from Blacksmith. Will increase his chances of success";
        extrauyaribaslik = "Dangerous Enemy!";
        info = "Info";
        infoaciklama = "If you want to earn crystal, you can play spider's dungeon area.";
        alimlarigeriyukle = "Restore Purchases";

        // kan is set here before the shop group, as in the other locale methods.
        kan = "Blood";
        weapon = "Swords";
        pets = "Pets";
        equip = "Equip";
        maxlevel = "Max level";
        buy = "Buy";

        karakter = "Character";
        yurumeburada = "Walking area";
        levelgostergesi = "You can see the level";
        paravekristal = "Gold and Crystal field";
        yukseltmeislemleri = "Blacksmith";
        karakteringucu = "You can upgrade the Attack and Defense of the character from here.";
        kilicyukseltme = "The sword can upgrade your attack power and buy a new sword.";
        yardimcihayvan = "You can buy pets and upgrade attack power.";
        ozelgucler = "You can upgrade your special attack power here.";
        zindanalani = "You can play in the spider dungeon to earn the crystal.";
        saldiributonu = "Sword attack button";
        jumpbutonu = "Jumping button, combo attack with running";
        yildizbutonu = "Stars button for range attack";
        ozelgucleralani = "Special attack force buttons for high impact power";
        caniksiriburada = "When the energy is low, you can fill up the energy.";
        guciksiriburada = "For special attack powers, you can fill the power potion here.";
        oyunabaslayabilirsin = "The war is begining";

        // The English gift message names both the Heartstriker sword and the Blacksmith, the same
        // place that demirci and yukseltmeislemleri label.
        silahhediyeack = "We give Heartstriker sword as a one-time gift. You can get the new sword with the crystal at the Blacksmith";
        bolum2hediyeack = "We give one Special Attack as a one time gift.";
        bolum3hediyeack = "We give one Special Attack as a one time gift.";
        bolum6hediyeack = "We give one Special Attack as a one time gift.";
        ozeleffectadi = "Special Attack";
        kazikadi = "Spear Attack";
        alevadi = "Fire Attack";
        yildirimadi = "Lightning Attack";
        kilicadi = "Big Swords Attack";
        // gerekli is a short requirement label. The other methods use a single word or a short
        // phrase for it.
        gerekli = "Req.";
        isimsec = "Write Your Name";
        kazanan = "Winner";
        siralama = "Ranking";
        yenisiralama = "Your new ranking";
        yourpos = "Your position is ";
        internetuyari = "Check internet connection!";
    }//EN

    /// <summary>
    /// Russian texts in Cyrillic. Awake calls this only after TR has filled the fields, and this
    /// method then overwrites them one by one.
    /// </summary>
    void RU()
    {
        // The 5 to 100 titles and descriptions come first, in the same order as En, so the two
        // methods line up when you add or compare strings.
        odul_baslik5 = "Подарочный фонд";
        odul_aciklama5 = "5 Глава Награды";
        odul_baslik10 = "Таинственный мир";
        odul_baslik20 = "Проклятый Лес";
        odul_baslik30 = "Темный Лес";
        odul_baslik40 = "Мрачные стены";
        odul_baslik50 = "Сад ужасов";
        odul_baslik60 = "Заколдованная темница";
        odul_baslik70 = "Гнев ведьмы";
        odul_baslik80 = "Таинственный замок";
        odul_baslik90 = "Сердце черной ведьмы";
        odul_baslik100 = "Комната страха";
        odul_aciklama10 = "Ты сделал первый шаг на пути в Таинственный мир,твая первая битва уже закончена.Впереди тебя ждут еще больше опасностей.";
        odul_aciklama20 = "Проклятый Лес пройден.Но тьма не отпустит тебя,время быть сильным и сразиться с врагом-солдаты ведьмы.";
        odul_aciklama30 = "Тебя заманили в Сад ужасов.Уничтожь их и вперед в Таинственный замок.";
        odul_aciklama40 = "Ты победил в битве против мрачных сил.Но силы тьмы становятся еще сильнее.Впереди тебя ожидают чудовища и монстры.";
        odul_aciklama50 = "Сразившись с ведьмой ты бросил вызов всему темному миру.Теперь самое время вступить в бой с чудовищами в темнице.";
        odul_aciklama60 = "Ты одержал сокрушительную победу в темнице,гнев ведьмы велик. Срази ее своим магическим мечом.";
        odul_aciklama70 = "Тьма становится слабее с каждой твоей победой.Приготовься к таинственному замку.";
        odul_aciklama80 = "Ты сражался с монстами смело.Чем дальше в глубь мрака...";
        odul_aciklama90 = "Вонзив в самое сердце тьмы свой меч,ты доказал что ты избранный,самое время покончить с ведьмой.";
        odul_aciklama100 = "В этой схватке ты сражался достойно,но к сожалению ведьма успела сбежать в свое убежище. Готов ли ты найти ее?";

        odul = "Приз";

        // bossalarm is a single word here, unlike the two-word English "BOSS ALERT". Field lengths
        // are not fixed by this class.
        bossalarm = "Тревога";

        devam = "Продолжить";
        yenidenoyna = "Играть снова";
        anamenu = "Главное меню";
        pauseText = "Пауза";

        hikaye = "История";
        demirci = "Кузнец";
        market = "Маркет";
        zindan = "Темница";
        basla = "Начать";
        atak = "Атака";
        defans = "Защита";
        ejderha = "Дракон";
        altin = "Золото";
        kristal = "Кристаллы";
        yildiztozu = "Звездная пыль";
        iksir = "Эликсир";
        uyari = "Сообщение";
        yeterlimiktardayok = "Недостаточно средств";
        kristalileal = "Оплатить кристаллами";
        // These two warnings state levels 10 and 15, the same as the Turkish text.
        hayvanuyari = "Чтобы активировать Дракона нужно пройти 10 уровней.";
        zindanuyari = "Для открытия Темницы пауков нужно пройти 15 уровней.";
        orumcekzindani = "Темница пауков";
        zindanagir = "Зайти в темницу";
        envanter = "Инвентарь";
        // kaynaklaryetersiz and yeterlimiktardayok hold the same Russian phrase here. They remain
        // separate fields and are set one after the other in this method.
        kaynaklaryetersiz = "Недостаточно средств";
        yukseltmeyapmak = "Добавить средства для повышения навыков?";
        ekle = "Добавить";
        levelup = "Уровень поднялся";
        ejderinkildiacildi = "Дракон на свободе";
        zindaninkilidiacildi = "Темница пауков открыта";
        tamam = "ОК";
        settings = "Настройки";
        languange = "Язык";
        backgroundsound = "Музыка";
        sfxsound = "Звук эффектов";
        loading = "Загружается...";
        bolumtamamlandi = "Уровень пройден";
        alantemizlendi = "Местность защищена";
        kazanılanseviyepuani = "Очки пройденного уровня";
        kazanilanaltin = "награды";
        kazanilanyildiztozu = "Собранная Звездная пыль :";
        altin_K = "Золото";
        can = "Здоровье";
        guc = "Сила";
        videoizle = "Смотри видео";
        yeniden = "Снова";
        menu = "Меню";
        ileri = "Дальше";
        basarisiz = "Проиграл";
        devamet = "Продолжить";
        kat = "Этаж";
        oldun = "Умер";
        kazandiklarin = "Копилка";
        kazandiginkristal = "Собранные Кристаллы :";
        skip = "Продолжить";
        baslamakicin = "Нажми для продолжения";
        level = "Начало";
        simdiaktifet = "АКТИВИРОВАТЬ СЕЙЧАС";
        kartsecin = "ВЫБЕРИТЕ КАРТУ";
        special = "ОСОБЫЙ";
        enemyatak = "Атака врага";
        ozeleffecttbaslik = "специальные силы атаки";
        ozel2xbaslik = "ДОПОЛНИТЕЛЬНО";
        unlock = "отпереть";
        sinirliteklif = "Ограниченное предложение";
        like = "как";
        follow = "следить";
        unlockenemy = "Новый враг";
        extrauyari = "Вы можете обновить свои навыки персонажа у Кузнеца. Повысит его шансы на успех";
        extrauyaribaslik = "Опасный враг!";
        info = "Информация";
        infoaciklama = "Если вы хотите заработать кристалл, вы можете сыграть в область подземелий паука.";
        alimlarigeriyukle = "Восстановить покупки";
        kan = "Кровь";
        
        // The shop group weapon to buy follows the same grouping as TR and En.
        weapon = "мечи";
        pets = "Домашние питомцы";
        equip = "оснащать";
        maxlevel = "Максимальный уровень";
        buy = "купить";
        
        karakter = "символ";
        yurumeburada = "Пешеходная зона";
        levelgostergesi = "Вы можете видеть уровень";
        paravekristal = "Золотое и кристаллическое поле";
        yukseltmeislemleri = "кузнец";
        karakteringucu = "Здесь вы можете обновить атаку и защиту персонажа.";
        kilicyukseltme = "Меч может обновить вашу силу атаки и купить новый меч.";
        yardimcihayvan = "Вы можете купить домашних животных и обновить силу атаки.";
        ozelgucler = "Вы можете обновить свою специальную атаку.";
        zindanalani = "Вы можете играть в подземелье паука, чтобы заработать кристалл.";
        saldiributonu = "Кнопка атаки мечом";
        jumpbutonu = "Прыгающая кнопка, комбинированная атака с бегом";
        yildizbutonu = "Кнопка «Звезды» для атаки диапазона";
        ozelgucleralani = "Специальные кнопки силы атаки для высокой мощности удара";
        caniksiriburada = "Когда энергия низкая, вы можете заполнить энергию.";
        guciksiriburada = "Для специальных сил атаки вы можете заполнить энергетическое зелье здесь.";
        oyunabaslayabilirsin = "Война начинается";


        // The Russian gift message keeps Heartstriker in Latin letters inside the Cyrillic
        // sentence.
        silahhediyeack = "Мы даем меч Heartstriker как одноразовый подарок. Вы можете получить новый меч с кристаллом у Кузнеца";
        bolum2hediyeack = "Мы даем одну специальную атаку как одноразовый подарок.";
        bolum3hediyeack = "Мы даем одну специальную атаку как одноразовый подарок.";
        bolum6hediyeack = "Мы даем одну специальную атаку как одноразовый подарок.";
        ozeleffectadi = "Специальная атака";
        kazikadi = "Нападение копья";
        alevadi = "Пожарная атака";
        yildirimadi = "Молниеносная атака";
        kilicadi = "Атака больших мечей";
        gerekli = "требовать";
        isimsec = "Ваше имя";
        kazanan = "победитель";
        siralama = "ранжирование";
        yenisiralama = "Ваш новый рейтинг";
        yourpos = "Ваша позиция";
        internetuyari = "Проверьте подключение к Интернету!";
    }//RU

    /// <summary>
    /// Portuguese texts, chosen only for the exact stored value "Portuguese". Like the other
    /// non-Turkish methods, it works by overwriting the fields TR set.
    /// </summary>
    void Pt()
    {
        // The 5 title and description come first here, matching the order used in En.
        odul_baslik5 = "Fundo de presente";
        odul_aciklama5 = "5 Prêmios Capítulo";
        odul_baslik10 = "Mundo perdido";
        odul_baslik20 = "Floresta Amaldiçoada";
        odul_baslik30 = "Madeiras sussurrando";
        odul_baslik40 = "Paredes severas";
        odul_baslik50 = "Jardim da escuridão";
        odul_baslik60 = "Calabouço mágico";
        odul_baslik70 = "Fúria do sombrio";
        odul_baslik80 = "Castelo místico";
        odul_baslik90 = "Coração de bruxa";
        odul_baslik100 = "Quarto da bruxa";
        odul_aciklama10 = "Bem-vindo ao Mundo Perdido, você completou sua primeira batalha. Os mais perigosos estão esperando você.";
        odul_aciklama20 = "Você tem atravessar a Floresta Amaldiçoada. A maldição não vai passar por tão fácil, você tem que ser mais poderoso e lutar contra os monstros do mágico.";
        odul_aciklama30 = "Gritos do Bosque Sussurrante era o jogo do Mago. Mas você tem através da floresta e agora você está indo para paredes Grim.";
        odul_aciklama40 = "Foi um primeiro passo para o castelo. Agora você tem que ter mais cuidado.";
        odul_aciklama50 = "Você veio da pior batalha e ganhou o Mago. Agora vá para o calabouço e destrua os monstros.";
        odul_aciklama60 = "Você ganhou apenas mais uma batalha. Parabéns!";
        odul_aciklama70 = "Você destruiu a escuridão da raiva. Agora vá para Mystic castelo.";
        odul_aciklama80 = "Sua próxima luta será sangrenta.";
        odul_aciklama90 = "O Mago se foi por agora. Economize mais poder e continue lutando!";
        odul_aciklama100 = "O Mago está voltando. Para lutar novamente. Mate ele. ";

        odul = "Recompensa";

        bossalarm = "ALERTA";

        devam = "Continuar";
        yenidenoyna = "Repetir";
        // anamenu and menu carry the same word here. Each is still assigned on its own.
        anamenu = "Cardápio";
        pauseText = "Pausa";

        hikaye = "História";
        demirci = "Ferreiro";
        market = "MERCADO";
        zindan = "Masmorra";
        basla = "Começar";
        atak = "Luta";
        defans = "Defesa";
        ejderha = "Dragão";
        altin = "Ouro";
        kristal = "Cristal";
        yildiztozu = "Poeira estelar";
        iksir = "Elixir";
        uyari = "Mensagem";
        yeterlimiktardayok = "Dinheiro insuficiente";
        kristalileal = "Pagar com cristal";
        // Short requirement labels with the numbers 10 and 15 typed in. They mirror the En
        // wording.
        hayvanuyari = "Obrigatório Lv. 10";
        zindanuyari = "Obrigatório Lv. 15";
        orumcekzindani = "Masmorra de aranha";
        zindanagir = "Começar";
        envanter = "Inventário";
        kaynaklaryetersiz = "Não há fontes suficientes";
        yukseltmeyapmak = "Deseja atualizar?";
        ekle = "Adicionar";
        levelup = "Atualizado";
        ejderinkildiacildi = "Dragão está ativo";
        zindaninkilidiacildi = "A aranha está ativa";
        tamam = "Está bem";
        settings = "Configurações";
        languange = "Língua";
        backgroundsound = "Música de fundo";
        sfxsound = "Som";
        loading = "Carregando...";
        bolumtamamlandi = "Nível concluído";
        alantemizlendi = "Estágio limpo";
        kazanılanseviyepuani = "Pontuações de nível";
        kazanilanaltin = "Recompensas";
        kazanilanyildiztozu = "Poeira de estrela ganha :";
        altin_K = "Ouro";
        can = "Saúde";
        guc = "Poder";
        videoizle = "Assista vídeo";
        yeniden = "Jogar de novo";
        menu = "Cardápio";
        ileri = "Próximo";
        basarisiz = "Falhou";
        devamet = "Continuar";
        kat = "Chão";
        oldun = "Morreu";
        kazandiklarin = "Ganhou";
        kazandiginkristal = "Cristais obtidos :";
        skip = "Pular";
        baslamakicin = "Toque para reproduzir";
        level = "Começar";
        simdiaktifet = "ATIVE AGORA";
        kartsecin = "SELECIONE CARTÃO";
        special = "ESPECIAL";
        enemyatak = "Ataque Inimigo";
        ozeleffecttbaslik = "PONTOS DE ATAQUE ESPECIAL";
        ozel2xbaslik = "EXTRAS";
        unlock = "Desbloquear";
        sinirliteklif = "Oferta limitada";
        like = "gostar";
        follow = "Segue";
        unlockenemy = "Novo inimigo";
        extrauyari = "Você pode atualizar suas habilidades de Blacksmith. Aumentará suas chances de sucesso";
        extrauyaribaslik = "Inimigo perigoso!";
        info = "Info";
        infoaciklama = "Se você quiser ganhar o cristal, você pode jogar a área do dungeon da aranha.";
        alimlarigeriyukle = "Restaurar compras";
        kan = "Sangue";
        
        // The shop labels follow the same grouping as in the other locale methods.
        weapon = "Espadas";
        pets = "Animais";
        equip = "Equipar";
        maxlevel = "Nível máximo";
        buy = "Comprar";
        
        karakter = "Personagem";
        yurumeburada = "Área de caminhada";
        levelgostergesi = "Você pode ver o nível";
        paravekristal = "Campo de ouro e cristal";
        yukseltmeislemleri = "Ferreiro";
        karakteringucu = "Você pode atualizar o ataque e a defesa do personagem a partir daqui.";
        kilicyukseltme = "A espada pode atualizar seu poder de ataque e comprar uma espada nova.";
        yardimcihayvan = "Você pode comprar animais de estimação e atualizar o poder de ataque.";
        ozelgucler = "Você pode atualizar seu poder de ataque especial aqui.";
        zindanalani = "Você pode jogar no calabouço da aranha para ganhar o cristal.";
        saldiributonu = "Botão de ataque da espada";
        jumpbutonu = "Botão de salto, combo attack com corrida";
        yildizbutonu = "Botão Estrelas para ataque de alcance";
        ozelgucleralani = "Botões de força de ataque especiais para alta potência de impacto";
        caniksiriburada = "Quando a energia é baixa, você pode preencher a energia.";
        guciksiriburada = "Para poderes de ataque especiais, você pode preencher a poção de poder aqui.";
        oyunabaslayabilirsin = "A guerra está começando";


        // The Heartstriker name is kept inside the Portuguese sentence.
        silahhediyeack = "Nós damos uma espada Heartstriker como um presente único. Você pode pegar a nova espada com o cristal no Ferreiro";
        bolum2hediyeack = "Damos um Ataque Especial como um presente único.";
        bolum3hediyeack = "Damos um Ataque Especial como um presente único.";
        bolum6hediyeack = "Damos um Ataque Especial como um presente único.";
        ozeleffectadi = "Ataque especial";
        kazikadi = "Ataque de lança";
        alevadi = "Ataque de Fogo";
        yildirimadi = "Lightning Attack";
        kilicadi = "Grande ataque de espadas";
        gerekli = "Exigir";
        isimsec = "Escreva seu nome";
        kazanan = "Vencedora";
        siralama = "Classificação";
        yenisiralama = "Seu novo ranking";
        yourpos = "Sua posição é";
        internetuyari = "Verifique a conexão com a internet!";
    }//PT

    /// <summary>
    /// Japanese texts. Their characters sit directly in the literals, as do the Turkish, Russian
    /// and Korean ones, so the source file must stay in an encoding such as UTF-8 that keeps them.
    /// </summary>
    void Jp()
    {
        // The 5 entries are set first, then the 10 to 100 titles in rising order.
        odul_baslik5 = "ギフト基金";
        odul_aciklama5 = "5章アワード";
        odul_baslik10 = "失われた世界";
        odul_baslik20 = "呪われた森";
        odul_baslik30 = "囁く森";
        odul_baslik40 = "不機嫌な壁";
        odul_baslik50 = "暗闇の庭";
        odul_baslik60 = "魔法のダンジョン";
        odul_baslik70 = "恐ろしいほどの怒り";
        odul_baslik80 = "ミスティック城";
        odul_baslik90 = "魔女の心";
        odul_baslik100 = "魔女の部屋";
        odul_aciklama10 = "ようこそロスト・ワールドへ、あなたは最初の戦いを完了しました。 より危険なあなたが期待している。";
        odul_aciklama20 = "あなたは呪われた森を抜けています。 呪いはそれほど簡単には通りません。あなたはより強力で、魔術師のモンスターと戦わなければなりません。";
        odul_aciklama30 = "Whispering Woodsの叫び声は魔術師の試合だった。 しかし、あなたは森を通っているし、今あなたはグリムの壁に行くよ。";
        odul_aciklama40 = "それは城の第一歩だった。 今あなたはもっと注意しなければなりません。";
        odul_aciklama50 = "あなたは最悪の戦いから来て、魔術師に勝つ。 今、ダンジョンに行き、モンスターを破壊する。";
        odul_aciklama60 = " あなたは別の戦いで勝利しました。 おめでとう！";
        odul_aciklama70 = "あなたは怒りの暗闇を破壊しました。 今度は神秘的な城に行ってください。";
        odul_aciklama80 = "あなたの次の戦いは血まみれになるでしょう。";
        odul_aciklama90 = "魔術師は今は行っていません。 より多くの力を蓄え、戦いに行く！";
        odul_aciklama100 = "魔術師が戻ってきています。もう一度戦う。 彼を殺せ。 ";

        odul = "褒賞";

        bossalarm = "アラート";

        devam = "持続する";
        yenidenoyna = "リプレイ";
        anamenu = "メニュー";
        pauseText = "一時停止";

        hikaye = "ストーリー";
        demirci = "ブラックスミス";
        market = "市場";
        zindan = "ダンジョン";
        basla = "開始";
        atak = "戦い";
        defans = "防衛";
        ejderha = "ドラゴン";
        altin = "ゴールド";
        kristal = "結晶";
        yildiztozu = "スターダスト";
        iksir = "エリクサー";
        uyari = "メッセージ";
        yeterlimiktardayok = "お金が足りない";
        kristalileal = "クリスタルで支払う";
        // The required levels appear as the digits 10 and 15 at the end of each label, matching
        // the other methods.
        hayvanuyari = "必要なレベル。 10";
        zindanuyari = "必要なレベル。 15";
        orumcekzindani = "スパイダーズのダンジョン";
        zindanagir = "開始";
        envanter = "目録";
        kaynaklaryetersiz = "十分な情報源";
        yukseltmeyapmak = "アップグレードしますか？";
        ekle = "追加";
        levelup = "アップグレード済み";
        ejderinkildiacildi = "ドラゴンはアクティブです";
        zindaninkilidiacildi = "スパイダーがアクティブです";
        tamam = "オーケー";
        settings = "設定";
        languange = "言語";
        backgroundsound = "バックグラウンドミュージック";
        sfxsound = "音";
        loading = "読み込み中";
        bolumtamamlandi = "レベルが完了しました";
        alantemizlendi = "ステージクリーン";
        kazanılanseviyepuani = "レベルスコア";
        kazanilanaltin = "報酬";
        // The colon suffix on the earned star dust and crystal labels is kept here too.
        kazanilanyildiztozu = "獲得スターダスト :";
        altin_K = "ゴールド";
        can = "健康";
        guc = "力";
        videoizle = "ビデオを見る";
        yeniden = "再びプレー";
        menu = "メニュー";
        ileri = "次";
        basarisiz = "失敗";
        devamet = "持続する";
        kat = "床";
        oldun = "死亡しました";
        kazandiklarin = "獲得した";
        kazandiginkristal = "得られた結晶 :";
        skip = "スキップ";
        baslamakicin = "タッチして再生する";
        level = "開始";
        simdiaktifet = "今すぐアクティブにする";
        kartsecin = "セレクトカード";
        special = "特別";
        enemyatak = "敵対攻撃";
        ozeleffecttbaslik = "特別な攻撃力";
        ozel2xbaslik = "エクストラ";
        unlock = "ロック解除する";
        sinirliteklif = "限定オファー";
        like = "好きな";
        follow = "フォローする";
        unlockenemy = "新しい敵";
        extrauyari = "あなたは鍛冶屋からあなたのキャラクタースキルを更新することができます。 成功のチャンスを広げる";
        extrauyaribaslik = "危険な敵！";
        info = "情報";
        infoaciklama = "あなたがクリスタルを獲得したい場合は、クモのダンジョンエリアをプレイすることができます。";
        alimlarigeriyukle = "購入を復元";
        kan = "血液";
        
        weapon = "剣";
        pets = "ペット";
        equip = "装備";
        maxlevel = "最大レベル";
        buy = "購入";
        
        karakter = "キャラクター";
        yurumeburada = "ウォーキングエリア";
        levelgostergesi = "あなたはレベルを見ることができます";
        paravekristal = "金と水晶のフィールド";
        yukseltmeislemleri = "鍛冶屋";
        karakteringucu = "あなたはキャラクターの攻撃と防御をここからアップグレードすることができます。";
        kilicyukseltme = "剣はあなたの攻撃力を高め、新しい剣を買うことができます。";
        yardimcihayvan = "ペットを買って攻撃力をアップすることができます。";
        ozelgucler = "特殊攻撃力はここでアップグレードできます。";
        zindanalani = "あなたはクリスタルを得るためにクモのダンジョンで遊ぶことができます。";
        saldiributonu = "ソード攻撃ボタン";
        jumpbutonu = "ジャンプボタン、実行中のコンボ攻撃";
        yildizbutonu = "レンジ攻撃の星ボタン";
        ozelgucleralani = "衝撃力の強い特殊攻撃ボタン";
        caniksiriburada = "エネルギーが低いときは、エネルギーをいっぱいにすることができます。";
        guciksiriburada = "特別な攻撃力の場合は、パワーポンプをここで埋めることができます。";
        oyunabaslayabilirsin = "戦争は始まっている";

        // Heartstriker is written in katakana in this method rather than in Latin letters.
        silahhediyeack = "ハートストライカーの剣は一度限りの贈り物です。 あなたは鍛冶屋で水晶で新しい剣を手に入れることができます";
        bolum2hediyeack = "私たちは1回の特別ギフトとして1回の特別攻撃を行います。";
        bolum3hediyeack = "私たちは1回の特別ギフトとして1回の特別攻撃を行います。";
        bolum6hediyeack = "私たちは1回の特別ギフトとして1回の特別攻撃を行います。";
        ozeleffectadi = "特別な攻撃";
        kazikadi = "スピア攻撃";
        alevadi = "火災アタック";
        yildirimadi = "雷の攻撃";
        kilicadi = "ビッグソード攻撃";
        gerekli = "要求する";
        isimsec = "お名前を書いてください";
        kazanan = "勝者";
        siralama = "ランキング";
        yenisiralama = "あなたの新しいランキング";
        yourpos = "あなたの位置は";
        internetuyari = "インターネット接続をチェック！";
    }//JP

    /// <summary>
    /// German texts, chosen only for the exact stored value "German". Each line replaces the
    /// Turkish value TR wrote for the same field.
    /// </summary>
    void De()
    {
        // The 5 entries are set ahead of the 10 to 100 titles, as in En.
        odul_baslik5 = "Gift Fund";
        odul_aciklama5 = "Kapitel 5 Auszeichnungen";
        odul_baslik10 = "Verlorene Welt";
        odul_baslik20 = "Verfluchte Wald";
        odul_baslik30 = "Flüsternde Wälder";
        odul_baslik40 = "Grimmige Wände";
        odul_baslik50 = "Garten der Dunkelheit";
        odul_baslik60 = "Magischer Kerker";
        odul_baslik70 = "Wut von Grimmig";
        odul_baslik80 = "Mystische Burg";
        odul_baslik90 = "Herz der Hexe";
        odul_baslik100 = "Hexensaal";
        odul_aciklama10 = "Willkommen in der verlorenen Welt, du hast deine erste Schlacht beendet. Die gefährlicheren erwarte dich.";
        odul_aciklama20 = "Du hast den verfluchten Wald durchgemacht. Der Fluch wird nicht so einfach vorübergehen, du musst mächtiger sein und gegen die Monster des Magiers kämpfen.";
        odul_aciklama30 = "Schreie aus dem Flüsternden Holz war das Spiel des Magiers. Aber du hast durch den Wald und jetzt gehst du Grimmige Wände.";
        odul_aciklama40 = "Es war ein erster Schritt zum Schloss. Jetzt musst du vorsichtiger sein.";
        odul_aciklama50 = "Sie kamen aus der schlimmsten Schlacht und gewinnen den Magier. Gehe nun in den Kerker und zerstöre die Monster.";
        odul_aciklama60 = "Du hast nur einen weiteren Kampf gewonnen. Glückwünsche!";
        odul_aciklama70 = "Du hast die Dunkelheit des Zornes zerstört. Gehe nun in die mystische Burg.";
        odul_aciklama80 = "Dein nächster Kampf wird blutig.";
        odul_aciklama90 = "Der Magier ist jetzt weg. Sparen Sie mehr Power und gegangen auf Kämpfen!";
        odul_aciklama100 = "Der Magier kommt zurück. Wieder kämpfen Töte ihn. ";

        odul = "Belohnung";

        bossalarm = "AUFMERKSAM";

        devam = "Fortsetzen";
        yenidenoyna = "Wiederholung";
        anamenu = "Menü";
        pauseText = "Pause";

        hikaye = "Geschichte";
        demirci = "SCHMIED";
        market = "MARKT";
        zindan = "VERLIES";
        basla = "Anfang";
        atak = "Kampf";
        defans = "Verteidigung";
        ejderha = "Drachen";
        altin = "Gold";
        kristal = "Kristall";
        yildiztozu = "Sternenstaub";
        iksir = "Elixier";
        uyari = "Nachricht";
        yeterlimiktardayok = "Nicht genug Geld";
        kristalileal = "Mit Kristall bezahlen";
        // The level numbers 10 and 15 are typed into these two labels, as in every other locale
        // method.
        hayvanuyari = "Erforderliche Lvl. 10";
        zindanuyari = "Erforderliche Lvl. 15";
        orumcekzindani = "Spinnenkerker";
        zindanagir = "Anfang";
        envanter = "Inventar";
        kaynaklaryetersiz = "Nicht genügend Quellen";
        yukseltmeyapmak = "Möchten Sie ein Upgrade durchführen?";
        ekle = "Hinzugefügt";
        levelup = "Aufgerüstet";
        ejderinkildiacildi = "Drache ist aktiv";
        zindaninkilidiacildi = "Spinne ist aktiv";
        tamam = "Okay";
        settings = "Einstellungen";
        languange = "Sprache";
        backgroundsound = "Hintergrundmusik";
        sfxsound = "Klingen";
        loading = "Laden...";
        bolumtamamlandi = "Level ist abgeschlossen";
        alantemizlendi = "Bühne gereinigt";
        kazanılanseviyepuani = "Level-Scores";
        kazanilanaltin = "Belohnt";
        // This label ends with " :", like its counterparts in the other locale methods.
        kazanilanyildiztozu = "Verdammter Sternstaub :";
        altin_K = "Gold";
        can = "Gesundheit";
        guc = "Leistung";
        videoizle = "Video ansehen";
        yeniden = "Spiel nochmal";
        menu = "Menü";
        ileri = "Nächster";
        basarisiz = "Gescheitert";
        devamet = "Fortsetzen";
        kat = "Stock";
        oldun = "Ist verstorben";
        kazandiklarin = "Verdient";
        kazandiginkristal = "Verdiente Kristalle :";
        skip = "Überspringen";
        baslamakicin = "Berühren, um zu spielen";
        level = "Anfang";
        simdiaktifet = "JETZT AKTIVIEREN";
        kartsecin = "WÄHLEN SIE KARTE";
        special = "BESONDERE";
        enemyatak = "ENEMY ANGRIFF";
        ozeleffecttbaslik = "SPEZIELLE ANGRIFFE BEFUGNISSE";
        ozel2xbaslik = "EXTRAS";
        unlock = "Entsperren";
        sinirliteklif = "Begrenztes Angebot";
        like = "mögen";
        follow = "Folgen";
        unlockenemy = "Neuer Feind";
        extrauyari = "Du kannst deine Charakterkenntnisse von Blacksmith aktualisieren. Wird seine Chancen auf Erfolg erhöhen";
        extrauyaribaslik = "Gefährlicher Feind!";
        info = "Info";
        infoaciklama = "Wenn du kristallisieren willst, kannst du Spinnen-Dungeon-Bereich spielen.";
        alimlarigeriyukle = "Käufe wiederherstellen";
        kan = "Blut";
        
        // The shop label group is laid out as in the other methods.
        weapon = "Schwerter";
        pets = "Haustiere";
        equip = "Ausrüsten";
        maxlevel = "Maximales Level";
        buy = "Kaufen"; 
        
        karakter = "Charakter";
        yurumeburada = "Wandergebiet";
        levelgostergesi = "Sie können die Ebene sehen";
        paravekristal = "Gold- und Kristallfeld";
        yukseltmeislemleri = "Schmied";
        karakteringucu = "Du kannst den Angriff und die Verteidigung des Charakters von hier aus aktualisieren.";
        kilicyukseltme = "Das Schwert kann deine Angriffskraft aufrüsten und ein neues Schwert kaufen.";
        yardimcihayvan = "Sie können Haustiere kaufen und Angriffskraft aufrüsten.";
        ozelgucler = "Hier kannst du deine spezielle Angriffskraft aufrüsten.";
        zindanalani = "Du kannst im Spinnenkerker spielen, um den Kristall zu verdienen.";
        saldiributonu = "Schwert Angriff Knopf";
        jumpbutonu = "Sprungknopf, Combo-Angriff mit Laufen";
        yildizbutonu = "Sternknopf für Reichweitenangriff";
        ozelgucleralani = "Spezielle Angriffskraftknöpfe für hohe Schlagkraft";
        caniksiriburada = "Wenn die Energie niedrig ist, kannst du die Energie ausfüllen.";
        guciksiriburada = "Für besondere Angriffskraft kannst du hier den Kraftentopf füllen.";
        oyunabaslayabilirsin = "Der Krieg beginnt";

        // The German gift message also names Heartstriker inside the literal.
        silahhediyeack = "Wir geben Heartstriker Schwert als einmaliges Geschenk. Du kannst das neue Schwert mit dem Kristall am Schmied bekommen";
        bolum2hediyeack = "Wir geben einen speziellen Angriff als einmaliges Geschenk.";
        bolum3hediyeack = "Wir geben einen speziellen Angriff als einmaliges Geschenk.";
        bolum6hediyeack = "Wir geben einen speziellen Angriff als einmaliges Geschenk.";
        ozeleffectadi = "Spezialangriff";
        kazikadi = "Speerangriff";
        alevadi = "Feuerangriff";
        yildirimadi = "Blitzangriff";
        kilicadi = "Big Swords Attack";
        gerekli = "erfordern";
        isimsec = "Schreib deinen Namen";
        kazanan = "Gewinner";
        siralama = "Rang";
        yenisiralama = "Ihr neues Ranking";
        yourpos = "Ihre Position ist";
        internetuyari = "Überprüfen Sie die Internetverbindung!";
    }//DE

    /// <summary>
    /// Spanish texts, chosen only for the exact stored value "Spanish". Its lines follow the same
    /// grouping as De, which makes it easy to compare the two.
    /// </summary>
    void Es()
    {
        // The 5 title and description come first, followed by the numbered chapter titles.
        odul_baslik5 = "Fondo regalo";
        odul_aciklama5 = "Capítulo 5 premios";
        odul_baslik10 = "Mundo perdido";
        odul_baslik20 = "Bosque maldito";
        odul_baslik30 = "Maderas susurrantes";
        odul_baslik40 = "Muros severos";
        odul_baslik50 = "Jardín de la oscuridad";
        odul_baslik60 = "Mazmorra mágica";
        odul_baslik70 = "Furia de desagradable";
        odul_baslik80 = "Castillo místico";
        odul_baslik90 = "Corazón de bruja";
        odul_baslik100 = "Habitación de la bruja";
        odul_aciklama10 = "Bienvenido al Mundo Perdido, has completado tu primera batalla. Cuanto más peligroso te esperan.";
        odul_aciklama20 = "Tienes que atravesar el Bosque Maldito. La Maldición no pasará tan fácil, tienes que ser más poderoso y luchar contra los monstruos del Mago.";
        odul_aciklama30 = "Gritos de los Bosques Susurrantes era el juego del Mago. Pero usted tiene a través de los bosques y ahora usted va a las paredes Grim.";
        odul_aciklama40 = "Fue un primer paso hacia el castillo. Ahora tienes que ser más cuidadoso.";
        odul_aciklama50 = "Has venido de la peor batalla y has ganado al Mago. Ahora ve a la mazmorra y destruye a los monstruos.";
        odul_aciklama60 = "Sólo ganaste otra batalla. Felicitaciones!";
        odul_aciklama70 = "Has destruido la oscuridad de la ira. Ahora ve al castillo místico.";
        odul_aciklama80 = "Tu próximo combate será sangriento.";
        odul_aciklama90 = "El mago se ha ido por ahora. Ahorra más energía y sigue luchando!";
        odul_aciklama100 = "El mago está regresando. Para luchar de nuevo. Mátalo. ";

        odul = "Recompensa";

        bossalarm = "ALERTA";

        devam = "Continuar";
        yenidenoyna = "Repetición";
        anamenu = "Menú";
        pauseText = "Pausa";

        hikaye = "Historia";
        demirci = "HERRERO";
        market = "MERCADO";
        zindan = "MAZMORRA";
        basla = "Comienzo";
        atak = "Lucha";
        defans = "Defensa";
        ejderha = "Dragón";
        altin = "Oro";
        kristal = "Cristal";
        yildiztozu = "Polvo de estrellas";
        iksir = "Elixir";
        uyari = "Mensaje";
        yeterlimiktardayok = "Dinero insuficiente";
        kristalileal = "Pagar con cristal";
        // Short requirement labels with the typed-in numbers 10 and 15.
        hayvanuyari = "Lvl requerido. 10";
        zindanuyari = "Lvl requerido. 15";
        orumcekzindani = "Mazmorra de araña";
        zindanagir = "comienzo";
        envanter = "Inventario";
        kaynaklaryetersiz = "Fuentes insuficientes";
        yukseltmeyapmak = "Desea actualizar?";
        ekle = "Adicional";
        levelup = "Actualizado";
        ejderinkildiacildi = "Dragón está activo";
        zindaninkilidiacildi = "La araña está activa";
        tamam = "DE ACUERDO";
        settings = "Ajustes";
        languange = "Idioma";
        backgroundsound = "Música de fondo";
        sfxsound = "Sonar";
        loading = "Cargando...";
        bolumtamamlandi = "Nivel completado";
        alantemizlendi = "Etapa limpiado";
        kazanılanseviyepuani = "Puntuaciones de nivel";
        kazanilanaltin = "Recompensas";
        // The earned star dust label keeps the trailing " :".
        kazanilanyildiztozu = "Polvo de estrellas ganado :";
        altin_K = "Oro";
        can = "Salud";
        guc = "Poder";
        videoizle = "Ver video";
        yeniden = "Juega de nuevo";
        menu = "Menú";
        ileri = "Siguiente";
        basarisiz = "Ha fallado";
        devamet = "Continuar";
        kat = "Piso";
        oldun = "Murió";
        kazandiklarin = "Ganado";
        kazandiginkristal = "Cristales ganados :";
        skip = "Omitir";
        baslamakicin = "Toque para reproducir";
        level = "comienzo";
        simdiaktifet = "ACTIVAR AHORA";
        kartsecin = "SELECCIONE TARJETA";
        special = "SPECIAL";
        enemyatak = "Ataque enemigo";
        ozeleffecttbaslik = "PODER ESPECIAL DE ATAQUE";
        ozel2xbaslik = "EXTRAS";
        unlock = "desbloquear";
        sinirliteklif = "Oferta limitada";
        like = "me gusta";
        follow = "Seguir";
        unlockenemy = "Nuevo enemigo";
        extrauyari = "Puedes actualizar tus habilidades de Blacksmith. Aumentará sus posibilidades de éxito";
        extrauyaribaslik = "¡Enemigo peligroso!";
        info = "Información";
        infoaciklama = "Si quieres ganar cristal, puedes jugar al área de mazmorra de araña.";
        alimlarigeriyukle = "Restaurar las compras";
        kan = "Sangre";
        
        // The shop label group is set in the same order as in the other methods.
        weapon = "Espadas";
        pets = "Mascotas";
        equip = "Equipar";
        maxlevel = "Máximo nivel";
        buy = "Comprar"; 
        
        karakter = "Personaje";
        yurumeburada = "Área de caminar";
        levelgostergesi = "Puedes ver el nivel";
        paravekristal = "Campo de oro y cristal";
        yukseltmeislemleri = "Herrero";
        karakteringucu = "Puedes actualizar el Ataque y la Defensa del personaje desde aquí.";
        kilicyukseltme = "La espada puede actualizar tu poder de ataque y comprar una nueva espada.";
        yardimcihayvan = "Usted puede comprar mascotas y actualizar el poder de ataque.";
        ozelgucler = "Puedes actualizar tu potencia de ataque especial aquí.";
        zindanalani = "Usted puede jugar en la mazmorra de araña para ganar el cristal.";
        saldiributonu = "Botón de ataque de espada";
        jumpbutonu = "Salto botón, ataque combinado con la ejecución";
        yildizbutonu = "Botón Estrellas para el ataque de la distancia";
        ozelgucleralani = "Botones de fuerza de ataque especiales para una potencia de alto impacto";
        caniksiriburada = "Cuando la energía es baja, puede llenar la energía.";
        guciksiriburada = "Para poderes de ataque especiales, puedes llenar la poción de poder aquí.";
        oyunabaslayabilirsin = "La guerra está empezando";

        // The Spanish gift message keeps the Heartstriker name within the sentence.
        silahhediyeack = "Le damos la espada Heartstriker como un regalo de una sola vez. Usted puede conseguir la nueva espada con el cristal en el Herrero";
        bolum2hediyeack = "Le damos un Ataque Especial como regalo de una sola vez.";
        bolum3hediyeack = "Le damos un Ataque Especial como regalo de una sola vez.";
        bolum6hediyeack = "Le damos un Ataque Especial como regalo de una sola vez.";
        ozeleffectadi = "Ataque especial";
        kazikadi = "Ataque de lanza";
        alevadi = "Ataque de fuego";
        yildirimadi = "Ataque de relámpago";
        kilicadi = "Ataque de las grandes espadas";
        gerekli = "exigir";
        isimsec = "Escribe tu nombre";
        kazanan = "Ganador";
        siralama = "Clasificación";
        yenisiralama = "Su nuevo ranking";
        yourpos = "Su posición es";
        internetuyari = "Compruebe la conexión a Internet!";
    }//ES

    /// <summary>
    /// Korean texts, chosen only for the exact stored value "Korean". This is the last locale
    /// method in the class.
    /// </summary>
    void Kp()
    {
        // The 5 entries come first, then the chapter titles for 10 to 100.
        odul_baslik5 = "선물 기금";
        odul_aciklama5 = "5 개 수상";
        odul_baslik10 = "잃어버린 세계";
        odul_baslik20 = "저주받은 숲";
        odul_baslik30 = "속삭이는 숲";
        odul_baslik40 = "냉혹 한 벽";
        odul_baslik50 = "어둠의 동산";
        odul_baslik60 = "마법의 지하 감옥";
        odul_baslik70 = "냉혹 한 분노";
        odul_baslik80 = "신비주의 성";
        odul_baslik90 = "마녀의 마음";
        odul_baslik100 = "마녀의 방";
        odul_aciklama10 = "잃어버린 세계에 오신 것을 환영합니다. 당신은 첫 번째 전투를 마쳤습니다. 더 위험한 당신을 기다리고 있습니다.";
        odul_aciklama20 = "저주받은 숲을 통과했습니다. 저주는 그렇게 쉽게지나 가지 않을 것입니다. 당신은 더 강력해야하고 마술사의 괴물과 싸워야합니다.";
        odul_aciklama30 = "Whispering Woods의 비명 소리가 마술사의 게임이었습니다. 그러나 당신은 숲을 통과했고, 이제 당신은 그림 벽으로갑니다.";
        odul_aciklama40 = "그것은 성의 첫 걸음이었습니다. 이제는 더 조심해야합니다.";
        odul_aciklama50 = "당신은 최악의 전투에서 나와 마술사를 얻습니다. 이제 지하 감옥으로 가서 괴물을 파괴하십시오.";
        odul_aciklama60 = "당신은 또 다른 전투에서 승리했습니다. 치하!";
        odul_aciklama70 = "당신은 분노의 어둠을 파괴했습니다. 이제 신비한 성으로 가라.";
        odul_aciklama80 = "당신의 다음 싸움은 피를 흘릴 것입니다.";
        odul_aciklama90 = "마술사는 당장 가버립니다. 더 많은 힘을 저장하고 싸우십시오!";
        odul_aciklama100 = "마술사가 돌아오고 있습니다. 다시 싸우기. 그를 죽여. ";

        odul = "보상";

        bossalarm = "경보";

        devam = "잇다";
        yenidenoyna = "다시 하다";
        anamenu = "메뉴";
        pauseText = "중지";

        hikaye = "이야기";
        demirci = "대장장이";
        market = "시장";
        zindan = "지하 감옥";
        basla = "스타트";
        atak = "싸움";
        defans = "방어";
        ejderha = "용";
        altin = "금";
        kristal = "결정";
        yildiztozu = "별 먼지";
        iksir = "엘릭서";
        uyari = "메시지";
        yeterlimiktardayok = "돈이 충분치 않다";
        kristalileal = "크리스탈로 지불";
        // The level numbers 10 and 15 are typed into these labels, matching the other methods.
        hayvanuyari = "요구 레벨 10";
        zindanuyari = "요구 레벨 15";
        orumcekzindani = "거미의 지하 감옥";
        zindanagir = "스타트";
        envanter = "목록";
        kaynaklaryetersiz = "충분하지 않은 출처";
        yukseltmeyapmak = "업그레이드 하시겠습니까";
        ekle = "추가됨";
        levelup = "업그레이드 됨";
        ejderinkildiacildi = "용은 활동 중이다.";
        zindaninkilidiacildi = "거미가 활성화되었습니다.";
        tamam = "승인";
        settings = "설정";
        languange = "언어";
        backgroundsound = "배경 음악";
        sfxsound = "소리";
        loading = "로드 중";
        bolumtamamlandi = "레벨이 완료되었습니다.";
        alantemizlendi = "무대 청소";
        kazanılanseviyepuani = "수준 점수";
        kazanilanaltin = "보상";
        // The earned star dust label ends with " :", like the other languages' versions of this
        // field.
        kazanilanyildiztozu = "벌어진 별의 먼지 :";
        altin_K = "금";
        can = "건강";
        guc = "힘";
        videoizle = "비디오보기";
        yeniden = "다시 재생";
        menu = "메뉴";
        ileri = "다음 것";
        basarisiz = "실패한";
        devamet = "잇다";
        kat = "바닥";
        oldun = "사망 한";
        kazandiklarin = "획득";
        kazandiginkristal = "얻은 결정 :";
        skip = "버킷";
        baslamakicin = "재생하려면 터치";
        level = "스타트";
        simdiaktifet = "지금 실행 시켜라";
        kartsecin = "SELECT CARD";
        special = "특별한";
        enemyatak = "적중 공격";
        ozeleffecttbaslik = "특별 공격";
        ozel2xbaslik = "엑스트라";
        unlock = "터놓다";
        sinirliteklif = "한정된 제안";
        like = "처럼";
        follow = "따르다";
        unlockenemy = "새로운 적";
        extrauyari = "대장장이의 캐릭터 기술을 업데이트 할 수 있습니다. 성공 가능성을 높여줍니다.";
        extrauyaribaslik = "위험한 적!";
        info = "정보";
        infoaciklama = "크리스탈을 얻으려면 거미의 던전 지역을 사용할 수 있습니다.";
        alimlarigeriyukle = "구매를 복원";
        kan = "피";
        
        // Shop labels, grouped as in the other locale methods.
        weapon = "칼";
        pets = "애완 동물";
        equip = "갖추어 주다";
        maxlevel = "최대 레벨";
        buy = "사다";
        
        karakter = "캐릭터";
        yurumeburada = "도보 지역";
        levelgostergesi = "레벨을 볼 수 있습니다.";
        paravekristal = "금과 수정란";
        yukseltmeislemleri = "대장장이";
        karakteringucu = "캐릭터의 공격과 방어력을 업그레이드 할 수 있습니다.";
        kilicyukseltme = "검은 공격력을 업그레이드하고 새로운 검을 살 수 있습니다.";
        yardimcihayvan = "애완 동물을 사거나 공격력을 업그레이드 할 수 있습니다.";
        ozelgucler = "여기서 특수 공격력을 업그레이드 할 수 있습니다.";
        zindanalani = "크리스탈을 얻으려면 거미 던전에서 놀 수 있습니다.";
        saldiributonu = "검 공격 버튼";
        jumpbutonu = "점프 버튼, 달리기와 결합 공격";
        yildizbutonu = "범위 공격을위한 별 단추";
        ozelgucleralani = "충격력이 강한 특수 공격력 버튼";
        caniksiriburada = "에너지가 낮 으면 에너지를 채울 수 있습니다.";
        guciksiriburada = "특수 공격력의 경우 여기에서 파워 포션을 채울 수 있습니다.";
        oyunabaslayabilirsin = "전쟁이 시작되고있다.";

        // The Korean gift message keeps Heartstriker in Latin letters.
        silahhediyeack = "Heartstriker 검을 한 번 선물로드립니다. 대장장이의 결정으로 새 검을 얻을 수 있습니다.";
        bolum2hediyeack = "우리는 한 번의 선물로 한 번의 특수 공격을합니다.";
        bolum3hediyeack = "우리는 한 번의 선물로 한 번의 특수 공격을합니다.";
        bolum6hediyeack = "우리는 한 번의 선물로 한 번의 특수 공격을합니다.";
        ozeleffectadi = "특수 공격";
        kazikadi = "창 공격";
        alevadi = "화재 공격";
        yildirimadi = "번개 공격";
        kilicadi = "큰 검 공격";
        gerekli = "요구하다";
        isimsec = "당신의 이름을 쓰기";
        kazanan = "우승자";
        siralama = "순위";
        yenisiralama = "새로운 순위";
        yourpos = "귀하의 직책은";
        // internetuyari is the last field this method assigns, as in TR.
        internetuyari = "인터넷 연결을 확인하십시오!";
    }//KP
}
