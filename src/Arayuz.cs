using UnityEngine;

/// <summary>
/// Interface of the game scene (Sahne), drawn with IMGUI: the score while the round runs, a pause
/// button in the top-right corner (Escape on desktop), and at the round's end the message in yazi,
/// the score, a name entry for each new high score, and the play again and menu buttons. In Tail
/// Hunt it also grows both tails every kuyrukBuyumeZamani seconds.
/// </summary>
public class Arayuz : MonoBehaviour
{
    public GUISkin arayuzStil;
    public GUISkin arayuzStilAndroid;
    public AudioClip butonTiklama;

    /// <summary>
    /// Time the scene woke. Segments, the countdown and the divider count the start delay from it.
    /// The help box holds time still, so the delay only runs once it has closed.
    /// </summary>
    public static float oyunBaslamaAni;
    /// <summary>End message, set by YilanHareket before it ends the round.</summary>
    public static string yazi;
    public static bool oyunBitti;
    /// <summary>The pause button in touch coordinates (origin at the bottom left), so AndroidHareket can ignore taps on it.</summary>
    public static Rect pauseKonumTesti;
    private static bool pause;

    private OyunKontrol kontrol;
    private Rect pauseKonum;
    private float sonrakiBuyumeAni;
    /// <summary>-1 until the round's end is handled, then the player (1 or 2) who types a name, or 0 when none is due.</summary>
    private int isimGirecekOyuncu = -1;
    private string isim = "";

    public static bool PauseMi()
    {
        return pause;
    }

    private void Awake()
    {
        oyunBaslamaAni = Time.time;
        oyunBitti = false;
        yazi = "";
        pause = false;

        // GUI coordinates start at the top, touches at the bottom, so only y is flipped.
        float kenar = Screen.height * 0.12f;
        pauseKonum = new Rect(Screen.width - kenar * 1.1f, kenar * 0.1f, kenar, kenar);
        pauseKonumTesti = new Rect(pauseKonum.x, Screen.height - pauseKonum.y - pauseKonum.height, pauseKonum.width, pauseKonum.height);
    }

    private void Start()
    {
        kontrol = OyunKontrol.kontrol;
        sonrakiBuyumeAni = oyunBaslamaAni + kontrol.oyunBaslamaSuresi + kontrol.kuyrukBuyumeZamani;
    }

    private void Update()
    {
        if (!OyunKontrol.android && Input.GetKeyDown(KeyCode.Escape))
            PauseDegistir();

        // Tail Hunt grows both tails on game time, so nothing grows while paused or after the end.
        if (OyunKontrol.oyunModu == 3 && !oyunBitti && Time.time >= sonrakiBuyumeAni)
        {
            sonrakiBuyumeAni += kontrol.kuyrukBuyumeZamani;
            if (OyunKontrol.yilanKafa1)
                OyunKontrol.yilanKafa1.ParcaOlusturt();
            if (OyunKontrol.yilanKafa2)
                OyunKontrol.yilanKafa2.ParcaOlusturt();
        }
    }

    /// <summary>
    /// Only a running round pauses: not behind the help box, which holds time itself, and not once
    /// the round has ended.
    /// </summary>
    private void PauseDegistir()
    {
        if (oyunBitti || BilgiKutucugu.varMisin)
            return;
        pause = !pause;
        Time.timeScale = pause ? 0f : 1f;
    }

    private void OnGUI()
    {
        if (BilgiKutucugu.varMisin)
            return;
        GUI.skin = OyunKontrol.android ? arayuzStilAndroid : arayuzStil;

        float genislik = Screen.width * 0.5f;
        float yukseklik = Screen.height * 0.1f;
        float x = (Screen.width - genislik) * 0.5f;

        if (!oyunBitti)
        {
            SkorlariYaz(Screen.width * 0.02f, Screen.height * 0.02f, genislik);

            if (GUI.Button(pauseKonum, OyunKontrol.dil == 0 ? "DURAKLAT" : "PAUSE"))
            {
                OyunKontrol.SesCal(butonTiklama);
                PauseDegistir();
            }

            if (pause)
            {
                GUI.Box(new Rect(x, Screen.height * 0.3f, genislik, Screen.height * 0.4f), OyunKontrol.dil == 0 ? "DURAKLATILDI" : "PAUSED");
                if (GUI.Button(new Rect(x + genislik * 0.1f, Screen.height * 0.4f, genislik * 0.8f, yukseklik), OyunKontrol.dil == 0 ? "DEVAM ET" : "RESUME"))
                {
                    OyunKontrol.SesCal(butonTiklama);
                    PauseDegistir();
                }
                if (GUI.Button(new Rect(x + genislik * 0.1f, Screen.height * 0.55f, genislik * 0.8f, yukseklik), OyunKontrol.dil == 0 ? "ANA MENÜ" : "MAIN MENU"))
                    SahneYukle("AnaMenu");
            }
            return;
        }

        // The end is handled once: one of the end clips plays, and the first high score due is asked for.
        if (isimGirecekOyuncu < 0)
        {
            if (kontrol.bitisMuzikler != null && kontrol.bitisMuzikler.Length > 0)
                OyunKontrol.SesCal(kontrol.bitisMuzikler[Random.Range(0, kontrol.bitisMuzikler.Length)]);
            SiradakiIsim(0);
        }

        GUI.Box(new Rect(x, Screen.height * 0.1f, genislik, Screen.height * 0.8f), yazi);
        SkorlariYaz(x + genislik * 0.1f, Screen.height * 0.25f, genislik * 0.8f);

        Rect satir = new Rect(x + genislik * 0.1f, Screen.height * 0.45f, genislik * 0.8f, yukseklik);
        if (isimGirecekOyuncu > 0)
        {
            string baslik = kontrol.oyuncuSayisi == 2 ? (OyunKontrol.dil == 0 ? isimGirecekOyuncu + ". Oyuncu: " : "Player " + isimGirecekOyuncu + ": ") : "";
            GUI.Label(satir, baslik + (OyunKontrol.dil == 0 ? "Yeni yüksek skor! Adını yaz:" : "New high score! Type your name:"));
            satir.y += yukseklik * 1.2f;
            isim = GUI.TextField(satir, isim);
            satir.y += yukseklik * 1.2f;

            // An empty name can't be saved.
            GUI.enabled = isim.Length > 0;
            if (GUI.Button(satir, OyunKontrol.dil == 0 ? "KAYDET" : "SAVE"))
            {
                OyunKontrol.SesCal(butonTiklama);
                SkoruKaydet();
                isim = "";
                SiradakiIsim(isimGirecekOyuncu);
            }
            GUI.enabled = true;
        }
        else
        {
            if (GUI.Button(satir, OyunKontrol.dil == 0 ? "TEKRAR OYNA" : "PLAY AGAIN"))
                SahneYukle("Sahne");
            satir.y += yukseklik * 1.5f;
            if (GUI.Button(satir, OyunKontrol.dil == 0 ? "ANA MENÜ" : "MAIN MENU"))
                SahneYukle("AnaMenu");
        }
    }

    private void SkorlariYaz(float x, float y, float genislik)
    {
        float yukseklik = Screen.height * 0.06f;
        if (kontrol.oyuncuSayisi == 1)
        {
            GUI.Label(new Rect(x, y, genislik, yukseklik), (OyunKontrol.dil == 0 ? "Skor: " : "Score: ") + OyunKontrol.skor1);
        }
        else
        {
            GUI.Label(new Rect(x, y, genislik, yukseklik), (OyunKontrol.dil == 0 ? "1. Oyuncu: " : "Player 1: ") + OyunKontrol.skor1);
            GUI.Label(new Rect(x, y + yukseklik, genislik, yukseklik), (OyunKontrol.dil == 0 ? "2. Oyuncu: " : "Player 2: ") + OyunKontrol.skor2);
        }
    }

    /// <summary>Time runs again before the load, since the end and the pause both stopped it.</summary>
    private void SahneYukle(string sahne)
    {
        OyunKontrol.SesCal(butonTiklama);
        Time.timeScale = 1f;
        Application.LoadLevel(sahne);
    }

    /// <summary>
    /// Picks the next player after oncekiOyuncu whose best score of the round beats the third entry
    /// of the mode's list, or 0. The custom mode 4 keeps no high scores.
    /// </summary>
    private void SiradakiIsim(int oncekiOyuncu)
    {
        isimGirecekOyuncu = 0;
        int[] skorlar = ModunSkorlari();
        if (skorlar == null)
            return;
        for (int oyuncu = oncekiOyuncu + 1; oyuncu <= kontrol.oyuncuSayisi; oyuncu++)
        {
            if (EnYuksekSkor(oyuncu) > skorlar[2])
            {
                isimGirecekOyuncu = oyuncu;
                return;
            }
        }
    }

    private int EnYuksekSkor(int oyuncu)
    {
        return oyuncu == 1 ? OyunKontrol.maxSkor1 : OyunKontrol.maxSkor2;
    }

    private int[] ModunSkorlari()
    {
        if (OyunKontrol.oyunModu == 1)
            return OyunKontrol.yuksekSkorlar1;
        if (OyunKontrol.oyunModu == 3)
            return OyunKontrol.yuksekSkorlar3;
        if (OyunKontrol.oyunModu == 5)
            return OyunKontrol.yuksekSkorlar5;
        return null;
    }

    private string[] ModunIsimleri()
    {
        if (OyunKontrol.oyunModu == 1)
            return OyunKontrol.yuksekSkorIsimler1;
        if (OyunKontrol.oyunModu == 3)
            return OyunKontrol.yuksekSkorIsimler3;
        return OyunKontrol.yuksekSkorIsimler5;
    }

    /// <summary>
    /// The score goes in at its rank, below equal scores; the lower entries move down and the last
    /// falls off. YuksekSkorlariVer then stores the lists.
    /// </summary>
    private void SkoruKaydet()
    {
        int[] skorlar = ModunSkorlari();
        string[] isimler = ModunIsimleri();
        int skor = EnYuksekSkor(isimGirecekOyuncu);
        int sira = 0;
        while (skorlar[sira] >= skor)
            sira++;
        for (int i = 2; i > sira; i--)
        {
            skorlar[i] = skorlar[i - 1];
            isimler[i] = isimler[i - 1];
        }
        skorlar[sira] = skor;
        isimler[sira] = isim;
        kontrol.YuksekSkorlariVer();
    }
}
