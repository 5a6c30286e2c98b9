/*
 * Draws and runs a snake game's main menu with Unity's immediate-mode GUI. It has a main screen
 * plus settings, graphics, high-score, help and credits screens; the menu field picks the screen,
 * and buttons or the Escape and Return keys switch it. Settings are edited directly on the
 * OyunKontrol object passed in through KontrolObjesiAta, which must happen before Start. Start
 * sizes the layout, picks the language and loads stored settings and scores. The settings screens
 * then either save through kontrol or reload on Cancel. LateUpdate watches a cached copy of the
 * tunable settings to pause touch scrolling while they change, and the start button applies
 * per-mode overrides before loading the play scene.
 */
using UnityEngine;

public class AnaMenu : MonoBehaviour
{
    /// <summary>
    /// Skin assigned to GUI.skin at the start of every OnGUI call when OyunKontrol.android is
    /// false; its font sizes are used as authored.
    /// </summary>
    public GUISkin arayuzStil;
    /// <summary>
    /// Skin used when OyunKontrol.android is true. OnGUI writes screen-height-based font sizes into
    /// its box, button, toggle, label and text field styles on each call, so the sizes stored in
    /// this skin object are replaced at runtime.
    /// </summary>
    public GUISkin arayuzStilAndroid;
    /// <summary>
    /// Prefab spawned when sound is switched on and no object tagged MuzikCalar exists in the
    /// scene; if one is found, the existing player is resumed instead.
    /// </summary>
    public GameObject muzikCalar;
    /// <summary>
    /// Click sound for start, quit, the sound toggle, opening sub-screens, the automatic food-time
    /// button and the Back buttons of the read-only screens.
    /// </summary>
    public AudioClip butonTiklama;
    /// <summary>
    /// Played only by the Cancel buttons of the settings and graphics screens.
    /// </summary>
    public AudioClip geriSes;
    /// <summary>
    /// Played by the Reset buttons of the settings and graphics screens.
    /// </summary>
    public AudioClip resetSes;

    /// <summary>
    /// Settings object edited in place by the menu. Only KontrolObjesiAta assigns it, and Start,
    /// LateUpdate and OnGUI all dereference it, so it has to be set before Start runs.
    /// </summary>
    private OyunKontrol kontrol;
    /// <summary>
    /// Visible world size: x is the width and y the height derived in Start, while z is overwritten
    /// with the smaller of the two and bounds the snake size slider.
    /// </summary>
    private Vector3 ekranBoyut;
    /// <summary>
    /// Ratio of snake segment size to world width, recomputed on each OnGUI pass for the size
    /// preview square.
    /// </summary>
    private float oran;
    /// <summary>
    /// Scroll position shared by every scroll view. Each screen opened from a button resets it to
    /// zero, and on touch devices LateUpdate adds finger movement to its y component.
    /// </summary>
    private Vector2 cubukKonum;
    /// <summary>
    /// Screen that OnGUI draws; it changes only through the buttons and keys handled inside OnGUI.
    /// </summary>
    private Menu menu;

    /// <summary>
    /// Copies of the seven tunable settings as last seen by LateUpdate; comparing them with kontrol
    /// each frame detects that a slider or other setting has moved.
    /// </summary>
    private int eOyunHizi;
    private float eYilanBoyut;
    private int eEngelSayisi;
    private int eYemekSayisi;
    private float eYemekSure;
    private float eDeltaParmak;
    private float eDeltaKuyruk;

    /// <summary>
    /// Confirmation box for resetting high scores. The reset button is enabled only while it is
    /// true, and it is cleared both when the screen is opened and after a reset.
    /// </summary>
    private bool yuksekSkorResetle;
    /// <summary>
    /// Touch mode, player count and game mode as they were when the settings screen was opened;
    /// Save compares against these three to decide whether BilgiKutucugu.varMisin is raised.
    /// </summary>
    private int eAndroidMod;
    private int eOyuncuSayisi;
    private int eOyunModu;
    /// <summary>
    /// Time of the last Cancel or Back navigation. Escape handlers, Quit included, do nothing until
    /// geriGitmeDelay seconds have passed since it. GetKeyDown stays true for the whole frame while
    /// OnGUI runs several times, so one press would otherwise also reach the next screen's Escape
    /// action.
    /// </summary>
    private float sonGeriGitmeAni;
    /// <summary>
    /// Frame of the last save. The start keys ignore that frame, so the Return that saved a
    /// sub-screen doesn't also start the game in a later OnGUI call.
    /// </summary>
    private int kaydetmeKaresi = -1;
    /// <summary>
    /// Scratch caption string reused for every label and button; each use assigns it right before
    /// drawing.
    /// </summary>
    private string yazi;

    /// <summary>
    /// Layout width and height in pixels. These defaults hold only until Start replaces them with
    /// 80% of the screen width and 90% of its height.
    /// </summary>
    private int genislik = 400;
    private int yukseklik = 500;
    /// <summary>
    /// While false, touch movement does not scroll. LateUpdate clears it whenever a setting
    /// changes, and AndroidInputAktiflestir sets it back after the delay.
    /// </summary>
    private bool androidHareketAktif = true;
    /// <summary>
    /// Seconds after a Cancel or Back during which Escape and the Quit button are ignored.
    /// </summary>
    private float geriGitmeDelay = 0.3f;

    /// <summary>
    /// Stores the settings object this menu edits. Only this method assigns kontrol, and Start
    /// dereferences it straight away, so the caller has to run it before Start.
    /// </summary>
    public void KontrolObjesiAta(OyunKontrol o)
    {
        kontrol = o;
    }

    /// <summary>
    /// Opens on the main screen with the scroll position at the top.
    /// </summary>
    private void Awake()
    {
        menu = Menu.AnaEkran;
        cubukKonum = Vector2.zero;
    }

    /// <summary>
    /// Derives screen-dependent sizes and chooses the language, then loads settings, graphics
    /// settings and high scores into kontrol through its loader methods.
    /// </summary>
    private void Start()
    {
        // When the camera is orthographic and centred on the world origin, the bottom-left screen
        // corner maps to minus half the visible width and height. Multiplying by -2 therefore
        // gives the full width in x and the height in y: a corner at (-8.9, -5) yields (17.8, 10).
        // The z result is not used and is replaced below.
        ekranBoyut = -2f * Camera.main.ScreenToWorldPoint(Vector3.zero);
        // z keeps the smaller visible dimension, so 17.8 by 10 gives 10.
        if (ekranBoyut.x < ekranBoyut.y)
            ekranBoyut.z = ekranBoyut.x;
        else
            ekranBoyut.z = ekranBoyut.y;

        // Only when kontrol's object is away from the world origin is the segment size reset to a
        // thirteenth of the smaller dimension, for example 10 / 13 ≈ 0.77 world units.
        if (kontrol.transform.position != Vector3.zero)
            kontrol.yilanParcaEbati = ekranBoyut.z / 13f;

        // The layout is sized once from the current screen, so a 1920 by 1080 screen gives a 1536
        // by 972 area.
        genislik = (int)(Screen.width * 0.8f);
        yukseklik = (int)(Screen.height * 0.9f);

        // Every caption below checks OyunKontrol.dil: 0 selects Turkish text and 1 English. Any
        // system language other than Turkish gets English.
        if (Application.systemLanguage == SystemLanguage.Turkish)
            OyunKontrol.dil = 0;
        else
            OyunKontrol.dil = 1;

        // These run after dil is set. Cancel on the settings and graphics screens calls the first
        // two again to throw away unsaved edits.
        kontrol.AyarlariAl();
        kontrol.GrafikAyarlariAl();
        kontrol.YuksekSkorlariAl();
    }

    /// <summary>
    /// Runs every frame after Update. It shrinks the snake size until the field fits, pauses touch
    /// scrolling after any settings change, and otherwise turns vertical touch movement into
    /// scrolling.
    /// </summary>
    private void LateUpdate()
    {
        // While SahaBoyutuHesapla returns false, the segment size drops by 0.001 per frame, so an
        // oversized value is reduced over several frames rather than in one step; at 60 frames per
        // second that is 0.06 per second.
        if (!kontrol.SahaBoyutuHesapla())
            kontrol.yilanParcaEbati -= 0.001f;

        // Change detection against the cached copies. On the first frame the copies are still
        // zero, so unless every setting is zero this block runs once and touch scrolling starts
        // paused.
        if (eOyunHizi != kontrol.oyunHizi || eYilanBoyut != kontrol.yilanParcaEbati || eEngelSayisi != kontrol.engelSayisi
            || eYemekSayisi != kontrol.yemekSayisi || eYemekSure != kontrol.yemekYerDegistirmeSuresi
            || eDeltaParmak != kontrol.deltaParmak || eDeltaKuyruk != kontrol.kuyrukBuyumeZamani)
        {
            eOyunHizi = kontrol.oyunHizi;
            eYilanBoyut = kontrol.yilanParcaEbati;
            eEngelSayisi = kontrol.engelSayisi;
            eYemekSayisi = kontrol.yemekSayisi;
            eYemekSure = kontrol.yemekYerDegistirmeSuresi;
            eDeltaParmak = kontrol.deltaParmak;
            eDeltaKuyruk = kontrol.kuyrukBuyumeZamani;

            // Dragging a slider changes a setting every frame and keeps this branch firing.
            // CancelInvoke drops the pending re-enable before a new one is scheduled, so scrolling
            // stays off until 0.6 s pass with no change, and a finger on a slider does not also
            // move the page.
            androidHareketAktif = false;
            CancelInvoke();
            Invoke("AndroidInputAktiflestir", 0.6f);
        }

        // Each active touch adds its vertical movement since the last frame, times 3.5, to the
        // shared scroll position. A 10 pixel drag adds 35, and two fingers moving together add
        // twice as much.
        if (androidHareketAktif)
        {
            foreach (Touch dokunma in Input.touches)
                cubukKonum.y += dokunma.deltaPosition.y * 3.5f;
        }
    }

    /// <summary>
    /// Invoke target scheduled by name from LateUpdate; it only lifts the scroll pause, and
    /// renaming it breaks that string-based Invoke.
    /// </summary>
    private void AndroidInputAktiflestir()
    {
        androidHareketAktif = true;
    }

    /// <summary>
    /// Runs once per GUI event, so several times per frame, and GetKeyDown reports the same press
    /// in each of those calls. It picks a skin, draws the background panels, then the controls of
    /// the screen held in menu.
    /// </summary>
    private void OnGUI()
    {
        if (OyunKontrol.android)
        {
            // Font sizes scale with screen height. At 1080 pixels the box font is 30, buttons get
            // 30 * 5 / 7 = 21 by integer division, labels and text fields get 25, and toggles get
            // 30.
            GUI.skin = arayuzStilAndroid;
            GUI.skin.box.fontSize = Screen.height / 36;
            GUI.skin.button.fontSize = GUI.skin.box.fontSize * 5 / 7;
            GUI.skin.toggle.fontSize = GUI.skin.box.fontSize;
            GUI.skin.label.fontSize = GUI.skin.box.fontSize * 6 / 7;
            GUI.skin.textField.fontSize = GUI.skin.box.fontSize * 6 / 7;
        }
        else
        {
            GUI.skin = arayuzStil;
        }

        // Outer panel, the size of the layout area but placed at 0.55 of the free vertical space
        // instead of 0.5 and drawn 2% taller. On a 1000 by 800 screen with an 800 by 720 area it
        // starts at y 44 instead of 40 and is 734.4 high.
        GUI.Box(new Rect((Screen.width - genislik) * 0.5f, (Screen.height - yukseklik) * 0.55f, genislik, yukseklik * 1.02f), string.Empty);
        // Second panel behind the scroll view: taller for the two settings screens, whose scroll
        // view is 0.79 of the area height, and shorter and higher for the read-only screens, whose
        // 0.6 high scroll view sits above their buttons.
        if (menu == Menu.Ayarlar || menu == Menu.Grafikler)
            GUI.Box(new Rect(Screen.width * 0.5f - genislik * 0.45f, Screen.height * 0.5f - yukseklik * 0.34f, genislik * 0.9f, yukseklik * 0.81f), string.Empty);
        else if (menu == Menu.Yardim || menu == Menu.YuksekSkor || menu == Menu.Credits)
            GUI.Box(new Rect(Screen.width * 0.5f - genislik * 0.45f, Screen.height * 0.5f - yukseklik * 0.475f, genislik * 0.9f, yukseklik * 0.65f), string.Empty);

        // All controls live in this area, centred on the screen, with a top margin of 5% of its
        // height.
        GUILayout.BeginArea(new Rect((Screen.width - genislik) * 0.5f, (Screen.height - yukseklik) * 0.5f, genislik, yukseklik));
        GUILayout.BeginVertical();
        GUILayout.Space(yukseklik * 0.05f);

        if (menu == Menu.AnaEkran)
        {
            #region Ana Ekran
            GUILayout.FlexibleSpace();
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();

            // The Turkish caption names what the button will do, while the English one names the
            // current state; both read OyunKontrol.muzik.
            if (OyunKontrol.dil == 0)
                yazi = OyunKontrol.muzik ? "SESİ KAPAT" : "SESİ AÇ";
            else
                yazi = OyunKontrol.muzik ? "SOUND ON" : "SOUND OFF";

            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.5f), GUILayout.Height(yukseklik * 0.09f)))
            {
                // One button sets both the music flag and the sound-effect flag to the same new
                // value.
                OyunKontrol.ses = OyunKontrol.muzik = !OyunKontrol.muzik;
                if (OyunKontrol.muzik)
                {
                    // An existing player found by tag is resumed through the static
                    // MuzikCalar.muzikci; the prefab is spawned at this object's position only
                    // when none is found.
                    if (GameObject.FindWithTag("MuzikCalar") == null)
                        Instantiate(muzikCalar, transform.position, Quaternion.identity);
                    else
                        MuzikCalar.muzikci.SesiAc();
                }
                else
                {
                    MuzikCalar.muzikci.SesiKapat();
                }
                OyunKontrol.SesCal(butonTiklama);
            }

            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();
            GUILayout.Space(yukseklik * 0.035f);
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            GUILayout.BeginVertical();

            yazi = OyunKontrol.dil == 0 ? "OYUNA BAŞLA" : "START";
            // Space and Return also start the game, except in the frame of a save. They are
            // checked with the button in the same expression.
            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.7f), GUILayout.Height(yukseklik * 0.14f)) || ((Input.GetKeyDown(KeyCode.Space) || Input.GetKeyDown(KeyCode.Return)) && Time.frameCount != kaydetmeKaresi))
            {
                OyunKontrol.SesCal(butonTiklama);
                // Mode overrides applied just before loading the scene. Modes 1 and 5 force death
                // by eating tail and a fixed segment size, mode 3 forces two players and turns
                // that death off, and mode 4 keeps whatever the settings screen holds.
                if (OyunKontrol.oyunModu == 1)
                {
                    kontrol.kuyrukYiyinceOlum = true;
                    kontrol.yilanParcaEbati = kontrol.OptimumYilanBoyutuBul();
                }
                else if (OyunKontrol.oyunModu == 5)
                {
                    kontrol.kuyrukYiyinceOlum = true;
                    kontrol.yilanParcaEbati = 0.1f;
                }
                else if (OyunKontrol.oyunModu == 3)
                {
                    kontrol.oyuncuSayisi = 2;
                    kontrol.kuyrukYiyinceOlum = false;
                }

                // Food count follows the same modes: one food for 1 and 5, none for 3.
                if (OyunKontrol.oyunModu == 1 || OyunKontrol.oyunModu == 5)
                    kontrol.yemekSayisi = 1;
                else if (OyunKontrol.oyunModu == 3)
                    kontrol.yemekSayisi = 0;

                // Relative touch mode (2) becomes swipe mode (0) for two players. Mode 3 set
                // oyuncuSayisi to 2 above, so it is caught here too, matching the warnings on the
                // settings screen.
                if (kontrol.oyuncuSayisi == 2 && kontrol.androidDokunmaModu == 2)
                    kontrol.androidDokunmaModu = 0;

                // Loads the play scene by name, so a scene called Sahne has to be in the build.
                Application.LoadLevel("Sahne");
            }

            GUILayout.Space(yukseklik * 0.02f);
            yazi = OyunKontrol.dil == 0 ? "YÜKSEK SKORLAR" : "HIGH SCORES";
            // Opening the high-score screen clears the confirmation box, so a reset needs a fresh
            // tick every time.
            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.7f), GUILayout.Height(yukseklik * 0.11f)))
            {
                OyunKontrol.SesCal(butonTiklama);
                cubukKonum = Vector2.zero;
                yuksekSkorResetle = false;
                menu = Menu.YuksekSkor;
            }

            GUILayout.Space(yukseklik * 0.02f);
            yazi = OyunKontrol.dil == 0 ? "AYARLAR" : "SETTINGS";
            // Snapshots the three values behind BilgiKutucugu before any edit, so Save can tell
            // whether they changed.
            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.7f), GUILayout.Height(yukseklik * 0.11f)))
            {
                OyunKontrol.SesCal(butonTiklama);
                cubukKonum = Vector2.zero;
                eAndroidMod = kontrol.androidDokunmaModu;
                eOyuncuSayisi = kontrol.oyuncuSayisi;
                eOyunModu = OyunKontrol.oyunModu;
                menu = Menu.Ayarlar;
            }

            GUILayout.Space(yukseklik * 0.02f);
            yazi = OyunKontrol.dil == 0 ? "GRAFİKLER" : "GRAPHICS";
            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.7f), GUILayout.Height(yukseklik * 0.11f)))
            {
                OyunKontrol.SesCal(butonTiklama);
                cubukKonum = Vector2.zero;
                menu = Menu.Grafikler;
            }

            GUILayout.Space(yukseklik * 0.02f);
            yazi = OyunKontrol.dil == 0 ? "YARDIM" : "HELP";
            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.7f), GUILayout.Height(yukseklik * 0.11f)))
            {
                OyunKontrol.SesCal(butonTiklama);
                cubukKonum = Vector2.zero;
                menu = Menu.Yardim;
            }

            GUILayout.Space(yukseklik * 0.02f);
            yazi = OyunKontrol.dil == 0 ? "ÇIKIŞ" : "QUIT";
            // Quit also reacts to Escape, but only once geriGitmeDelay has passed since the last
            // Back or Cancel, so the Escape that just left a sub-screen cannot also close the
            // application. This branch does not update sonGeriGitmeAni itself.
            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.7f), GUILayout.Height(yukseklik * 0.1f)) || Input.GetKeyDown(KeyCode.Escape))
            {
                if (Time.time > sonGeriGitmeAni + geriGitmeDelay)
                {
                    OyunKontrol.SesCal(butonTiklama);
                    // Logs the quit time before Application.Quit, which does nothing when running
                    // inside the editor.
                    print("Çıkış: " + Time.time);
                    Application.Quit();
                }
            }

            GUILayout.FlexibleSpace();
            GUILayout.EndVertical();
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();
            GUILayout.FlexibleSpace();
            #endregion
        }
        else if (menu == Menu.Ayarlar)
        {
            #region Ayarlar
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();

            yazi = OyunKontrol.dil == 0 ? "KAYDET" : "SAVE";
            // Save writes the settings through AyarlariVer, then raises BilgiKutucugu.varMisin
            // only if touch mode, player count or game mode differ from the entry snapshot; slider
            // edits alone do not raise it. Return triggers it too, and the frame mark keeps that
            // Return from starting the game.
            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.25f), GUILayout.Height(yukseklik * 0.09f)) || Input.GetKeyDown(KeyCode.Return))
            {
                kontrol.AyarlariVer();
                OyunKontrol.SesCal(butonTiklama);
                if (kontrol.androidDokunmaModu != eAndroidMod || kontrol.oyuncuSayisi != eOyuncuSayisi || OyunKontrol.oyunModu != eOyunModu)
                    BilgiKutucugu.varMisin = true;
                kaydetmeKaresi = Time.frameCount;
                menu = Menu.AnaEkran;
            }

            GUILayout.Space(genislik * 0.06f);
            yazi = OyunKontrol.dil == 0 ? "RESETLE" : "RESET";
            // Reset calls AyarlariResetle and stays on this screen, so the defaults can still be
            // saved or cancelled.
            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.25f), GUILayout.Height(yukseklik * 0.09f)))
            {
                kontrol.AyarlariResetle();
                OyunKontrol.SesCal(resetSes);
            }

            GUILayout.Space(genislik * 0.06f);
            yazi = OyunKontrol.dil == 0 ? "İPTAL" : "CANCEL";
            // Cancel reloads stored settings with AyarlariAl, discarding the edits made directly
            // on kontrol, and records the time so the same Escape press does not reach the main
            // screen's Quit.
            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.25f), GUILayout.Height(yukseklik * 0.09f)) || Input.GetKeyDown(KeyCode.Escape))
            {
                if (Time.time > sonGeriGitmeAni + geriGitmeDelay)
                {
                    kontrol.AyarlariAl();
                    OyunKontrol.SesCal(geriSes);
                    sonGeriGitmeAni = Time.time;
                    menu = Menu.AnaEkran;
                }
            }

            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();
            GUILayout.Space(yukseklik * 0.025f);
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            // The scroll view always shows its vertical bar and takes 90% by 79% of the area. Its
            // position is read from and written back to cubukKonum, which LateUpdate may also
            // move.
            cubukKonum = GUILayout.BeginScrollView(cubukKonum, false, true, GUILayout.Width(genislik * 0.9f), GUILayout.Height(yukseklik * 0.79f));
            GUILayout.BeginHorizontal();
            GUILayout.Space(genislik * 0.035f);
            GUILayout.BeginVertical();

            yazi = OyunKontrol.dil == 0 ? "---\nDaha fazla seçenek için sayfayı aşağı kaydırabilirsiniz.\n---" : "---\nYou can scroll the page down.\n---";
            // Red is written into the shared box style and restored right after this one box, so
            // the section headings drawn later keep the skin's colour.
            Color eskiYaziRengi = GUI.skin.box.normal.textColor;
            GUI.skin.box.normal.textColor = Color.red;
            GUILayout.Box(yazi);
            GUI.skin.box.normal.textColor = eskiYaziRengi;
            GUILayout.Space(20f);

            // Touch control choices appear only on Android; on other platforms androidDokunmaModu
            // is not edited here.
            if (OyunKontrol.android)
            {
                yazi = OyunKontrol.dil == 0 ? "KONTROLLER" : "CONTROLS";
                GUILayout.Box(yazi);

                yazi = OyunKontrol.dil == 0 ? "Parmak Sürükleme Modu" : "Finger Swipe Mode";
                // Each toggle is checked when the mode equals its value and sets that value when
                // clicked. Clicking the checked one returns false and changes nothing, so the
                // group behaves like radio buttons. The list order 0, 1, 2, 4, 3 differs from the
                // numeric values.
                if (GUILayout.Toggle(kontrol.androidDokunmaModu == 0, yazi, GUILayout.Width(genislik * 0.75f)))
                    kontrol.androidDokunmaModu = 0;

                yazi = OyunKontrol.dil == 0 ? "Statik Dokunma Modu" : "Static Touch Mode";
                if (GUILayout.Toggle(kontrol.androidDokunmaModu == 1, yazi, GUILayout.Width(genislik * 0.75f)))
                    kontrol.androidDokunmaModu = 1;

                yazi = OyunKontrol.dil == 0 ? "Göreceli Dokunma Modu" : "Relative Touch Mode";
                if (GUILayout.Toggle(kontrol.androidDokunmaModu == 2, yazi, GUILayout.Width(genislik * 0.75f)))
                    kontrol.androidDokunmaModu = 2;

                yazi = OyunKontrol.dil == 0 ? "1-3-7-9 Modu" : "1-3-7-9 Mode";
                if (GUILayout.Toggle(kontrol.androidDokunmaModu == 4, yazi, GUILayout.Width(genislik * 0.75f)))
                    kontrol.androidDokunmaModu = 4;

                yazi = OyunKontrol.dil == 0 ? "Sanal Klavye" : "Virtual Keypad";
                if (GUILayout.Toggle(kontrol.androidDokunmaModu == 3, yazi, GUILayout.Width(genislik * 0.75f)))
                    kontrol.androidDokunmaModu = 3;

                // Explanations are drawn with the GUI disabled so they look greyed out. The
                // warnings re-enable it and turn yellow to stand out, and GUI.enabled is set back
                // to false after them.
                GUI.enabled = false;
                if (kontrol.androidDokunmaModu == 2)
                {
                    // Mode 3 is checked before the player count because the start button forces
                    // two players for it, whatever count is shown.
                    if (OyunKontrol.oyunModu == 3)
                    {
                        GUI.enabled = true;
                        // GUI.color is saved and restored around the warning so only this label is
                        // tinted.
                        Color eskiRenk = GUI.color;
                        GUI.color = Color.yellow;
                        if (OyunKontrol.dil == 0)
                            yazi = "Dikkat! Kuyruk avı modu sadece 2 oyunculu modu desteklediğinden oyuna başladığında otomatik olarak parmak sürükleme moduna geçilecektir.";
                        else
                            yazi = "Warning! Tail Hunt game mode supports 2-player mode only and therefore Finger Swipe mode will be activated at launch.";
                        GUILayout.Label(yazi);
                        GUI.color = eskiRenk;
                    }
                    else if (kontrol.oyuncuSayisi == 2)
                    {
                        GUI.enabled = true;
                        Color eskiRenk = GUI.color;
                        GUI.color = Color.yellow;
                        if (OyunKontrol.dil == 0)
                            yazi = "Dikkat! 2 oyunculu modu seçtiğinden oyuna başladığında otomatik olarak parmak sürükleme moduna geçilecektir.";
                        else
                            yazi = "Warning! Relative Touch Mode is not available in 2-player mode and therefore Finger Swipe mode will be activated at launch.";
                        GUILayout.Label(yazi);
                        GUI.color = eskiRenk;
                    }
                    else
                    {
                        if (OyunKontrol.dil == 0)
                            yazi = "Göreceli dokunma modu sadece tek kişilik oyun modunda çalışır. Yılanın bulunduğu konumun altına, üstüne, sağına veya soluna dokunulduğunda yılan dokunulan yöne doğru hareket eder.";
                        else
                            yazi = "Relative touch mode works only on single player mode. Touching to left, right, up or down side of the snake's position will move snake in that direction.";
                        GUILayout.Label(yazi);
                    }
                    GUI.enabled = false;
                }
                else if (kontrol.androidDokunmaModu == 1)
                {
                    if (OyunKontrol.dil == 0)
                        yazi = "Statik dokunma modunda ekranın sağ, sol, üst veya alt kenarlarından birine bir kere dokunmak yeterlidir. Yılan dokunulan bu yöne hareket eder.";
                    else
                        yazi = "Touch left, right, up or down side of the screen to move the snake in that direction.";
                    GUILayout.Label(yazi);
                }
                else if (kontrol.androidDokunmaModu == 3)
                {
                    if (OyunKontrol.dil == 0)
                        yazi = "Yılan ekrandaki sanal klavyede tıklanan yön tuşu doğrultusunda hareket eder.";
                    else
                        yazi = "Press an arrow key from virtual keypad to move the snake in that direction.";
                    GUILayout.Label(yazi);
                }
                else if (kontrol.androidDokunmaModu == 4)
                {
                    if (OyunKontrol.dil == 0)
                        yazi = "Yılan 1 ile sola ya da üste, 3 ile sağa ya da üste, 7 ile sola ya da aşağı, 9 ile sağa ya da aşağı hareket eder.";
                    else
                        yazi = "Press 1 to move up or left, 3 to move up or right, 7 to move left or down, 9 to move right or down.";
                    GUILayout.Label(yazi);
                }
                else
                {
                    if (OyunKontrol.dil == 0)
                        yazi = "Parmak sürükleme modunda ekranda bir yere tıklayıp parmağını yılanın hareket etmesini istediğin yönde sürüklemen yeterlidir.";
                    else
                        yazi = "Swipe your finger in any axis to move the snake in that direction.";
                    GUILayout.Label(yazi);
                }
                // Restores normal drawing for the controls that follow.
                GUI.enabled = true;

                // The minimum swipe distance is shown only in swipe mode (0). The label truncates
                // it to an integer, and the slider covers 5 to 40.
                if (kontrol.androidDokunmaModu == 0)
                {
                    yazi = OyunKontrol.dil == 0 ? "Minimum sürükleme miktarı: " : "Minimum swipe amount: ";
                    GUILayout.Label(yazi + (int)kontrol.deltaParmak);
                    kontrol.deltaParmak = GUILayout.HorizontalSlider(kontrol.deltaParmak, 5f, 40f);
                    GUI.enabled = false;
                    if (OyunKontrol.dil == 0)
                        yazi = "Minimum sürükleme miktarı arttıkça yılanı hareket ettirmek için parmağı bir yönde daha çok sürüklemek gerekir. Ancak neticede yılanın yanlışlıkla istenmeyen bir yöne hareket etmesi zorlaşır.";
                    else
                        yazi = "As minimum swipe amount increases, you should swipe your finger more to trigger a motion. Thus, it becomes harder to move the snake in undesired directions by mistake.";
                    GUILayout.Label(yazi);
                    GUI.enabled = true;
                }
                // Empty labels like this one act as vertical gaps between sections.
                GUILayout.Label("\n");
            }

            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            yazi = OyunKontrol.dil == 0 ? "OYUN MODU" : "GAME MODE";
            GUILayout.Box(yazi, GUILayout.Width(genislik * 0.75f));
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();

            // Game mode radio group in the order 1, 5, 3, 4, built like the touch mode group.
            yazi = OyunKontrol.dil == 0 ? "Klasik" : "Classic";
            if (GUILayout.Toggle(OyunKontrol.oyunModu == 1, yazi, GUILayout.Width(genislik * 0.75f)))
                OyunKontrol.oyunModu = 1;

            yazi = OyunKontrol.dil == 0 ? "Klasik (Büyük)" : "Classic (Big)";
            if (GUILayout.Toggle(OyunKontrol.oyunModu == 5, yazi, GUILayout.Width(genislik * 0.75f)))
                OyunKontrol.oyunModu = 5;

            yazi = OyunKontrol.dil == 0 ? "Kuyruk Avı" : "Tail Hunt";
            if (GUILayout.Toggle(OyunKontrol.oyunModu == 3, yazi, GUILayout.Width(genislik * 0.75f)))
                OyunKontrol.oyunModu = 3;

            yazi = OyunKontrol.dil == 0 ? "Özel" : "Customized";
            if (GUILayout.Toggle(OyunKontrol.oyunModu == 4, yazi, GUILayout.Width(genislik * 0.75f)))
                OyunKontrol.oyunModu = 4;

            // Only Tail Hunt (3) shows the automatic tail growth time. The caption is greyed, but
            // the slider (0.5 to 10 seconds) stays usable; F1 shows one decimal, so 2.36 reads as
            // 2.4.
            if (OyunKontrol.oyunModu == 3)
            {
                GUI.enabled = false;
                string birim;
                if (OyunKontrol.dil == 0)
                {
                    yazi = "Otomatik Kuyruk Oluşması İçin Gereken Süre: ";
                    birim = " sn.";
                }
                else
                {
                    yazi = "Amount of Time Required To Grow Tail Automatically: ";
                    birim = "s";
                }
                GUILayout.Label(yazi + kontrol.kuyrukBuyumeZamani.ToString("F1") + birim);
                GUI.enabled = true;
                kontrol.kuyrukBuyumeZamani = GUILayout.HorizontalSlider(kontrol.kuyrukBuyumeZamani, 0.5f, 10f);
            }

            // Mode descriptions are greyed; the final branch covers mode 4 and any other value.
            GUI.enabled = false;
            if (OyunKontrol.oyunModu == 1)
            {
                if (OyunKontrol.dil == 0)
                    yazi = "En çok yemeği yiyerek en yüksek puanı topla. Sahada bir yemek bulunur.";
                else
                    yazi = "Eat as much food as possible and gain the highest score. There is only one food on scene.";
                GUILayout.Label(yazi);
            }
            else if (OyunKontrol.oyunModu == 3)
            {
                if (OyunKontrol.dil == 0)
                    yazi = "Rakibinin kuyruğunu yiyerek puan topla. Bu modda kuyruk otomatik olarak büyür. (2 oyunculu)";
                else
                    yazi = "Eat your opponent's tail while protecting yours. Tail automatically grows in this mode. (2-player only)";
                GUILayout.Label(yazi);
            }
            else if (OyunKontrol.oyunModu == 5)
            {
                if (OyunKontrol.dil == 0)
                    yazi = "Klasik modun daha büyük haritalı versiyonu.";
                else
                    yazi = "Classic Mode with a bigger map.";
                GUILayout.Label(yazi);
            }
            else
            {
                if (OyunKontrol.dil == 0)
                    yazi = "Özel modda kuralları sen belirlersin. Tüm oyun ayarları açıktır ve bunları dilediğince değiştirip kendine uygun oyun stilini bulabilirsin.";
                else
                    yazi = "No specific goal. All settings are available to tweak and you can change them as you like to find your own game style.";
                GUILayout.Label(yazi);
            }
            GUI.enabled = true;
            GUILayout.Label("\n");

            yazi = OyunKontrol.dil == 0 ? "OYUNCU SAYISI" : "NUMBER OF PLAYERS";
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            GUILayout.Box(yazi, GUILayout.Width(genislik * 0.75f));
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();

            // In Tail Hunt the player-count toggles are disabled and only show the current value,
            // since the start button forces two players.
            if (OyunKontrol.oyunModu == 3)
                GUI.enabled = false;

            yazi = OyunKontrol.dil == 0 ? "Bir" : "One";
            if (GUILayout.Toggle(kontrol.oyuncuSayisi == 1, yazi, GUILayout.Width(genislik * 0.75f)))
                kontrol.oyuncuSayisi = 1;

            yazi = OyunKontrol.dil == 0 ? "İki" : "Two";
            if (GUILayout.Toggle(kontrol.oyuncuSayisi == 2, yazi, GUILayout.Width(genislik * 0.75f)))
                kontrol.oyuncuSayisi = 2;

            if (OyunKontrol.oyunModu == 3)
            {
                if (OyunKontrol.dil == 0)
                    yazi = "Kuyruk avı modu sadece 2 oyunculu oynanabildiğinden otomatik olarak iki oyunculu açılacaktır.";
                else
                    yazi = "Tail Hunt game mode supports 2-player mode only. Game will be launched on 2-player mode.";
                GUILayout.Label(yazi);
            }
            GUI.enabled = true;

            // The relative touch warning is repeated next to the player count, for two players or
            // Tail Hunt.
            if (OyunKontrol.android && kontrol.androidDokunmaModu == 2)
            {
                if (kontrol.oyuncuSayisi == 2 || OyunKontrol.oyunModu == 3)
                {
                    Color eskiRenk = GUI.color;
                    GUI.color = Color.yellow;
                    if (OyunKontrol.dil == 0)
                        yazi = "Dikkat! Göreceli Dokunma sistemi 2 kişilik bir oyunda çalışmadığından oyun başladığında otomatik olarak Parmak Sürükleme moduna geçilecektir.";
                    else
                        yazi = "Warning! Relative Touch Mode does not support 2-player mode. Game will be launched on Finger Swipe Mode.";
                    GUILayout.Label(yazi);
                    GUI.color = eskiRenk;
                }
            }
            GUILayout.Label("\n");

            yazi = OyunKontrol.dil == 0 ? "OYUN" : "GAME";
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            GUILayout.Box(yazi, GUILayout.Width(genislik * 0.75f));
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();

            yazi = OyunKontrol.dil == 0 ? "Oyun Hızı: " : "Game Speed: ";
            GUILayout.Label(yazi + kontrol.oyunHizi);
            // The slider returns a float and the cast truncates it, so 20 is reached only at the
            // far end. The label above shows the value from before this pass's change.
            kontrol.oyunHizi = (int)GUILayout.HorizontalSlider(kontrol.oyunHizi, 1f, 20f);

            // The classic modes overwrite the size at start, so the size slider is disabled for 1
            // and 5.
            if (OyunKontrol.oyunModu == 1 || OyunKontrol.oyunModu == 5)
                GUI.enabled = false;

            yazi = OyunKontrol.dil == 0 ? "Yılan Büyüklüğü" : "Size of the Snake:";
            GUILayout.Label(yazi);
            // Size ranges from 0.1 to a sixth of the smaller visible dimension, for example up to
            // 10 / 6 ≈ 1.67 world units.
            kontrol.yilanParcaEbati = GUILayout.HorizontalSlider(kontrol.yilanParcaEbati, 0.1f, ekranBoyut.z / 6f);

            if (OyunKontrol.oyunModu == 1 || OyunKontrol.oyunModu == 5)
            {
                yazi = OyunKontrol.dil == 0 ? "Klasik oyun modunda yılan boyutu sabittir." : "Snake's size is fixed in classic game mode.";
                GUILayout.Label(yazi);
            }
            else
            {
                GUILayout.Space(16f);
                GUILayout.BeginHorizontal();
                GUILayout.FlexibleSpace();
                // Preview square as wide on screen as one segment. Size over world width gives the
                // fraction of the screen width, so 0.5 / 20 on a 1000 pixel screen draws a 25
                // pixel square.
                oran = kontrol.yilanParcaEbati / ekranBoyut.x;
                GUILayout.Box(string.Empty, GUILayout.Width(Screen.width * oran), GUILayout.Height(Screen.width * oran));
                GUILayout.FlexibleSpace();
                GUILayout.EndHorizontal();
            }
            GUI.enabled = true;
            GUILayout.Label("\n");

            yazi = OyunKontrol.dil == 0 ? "ÖLÜM" : "DEATH";
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            GUILayout.Box(yazi, GUILayout.Width(genislik * 0.75f));
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();

            // Modes 1, 3 and 5 fix death by eating tail at start, so the toggle can be edited only
            // in mode 4.
            if (OyunKontrol.oyunModu == 1 || OyunKontrol.oyunModu == 3 || OyunKontrol.oyunModu == 5)
                GUI.enabled = false;

            yazi = OyunKontrol.dil == 0 ? "Kuyruk Yiyince" : "By Eating Tail";
            kontrol.kuyrukYiyinceOlum = GUILayout.Toggle(kontrol.kuyrukYiyinceOlum, yazi, GUILayout.Width(genislik * 0.75f));

            if (OyunKontrol.oyunModu == 1 || OyunKontrol.oyunModu == 5)
            {
                yazi = OyunKontrol.dil == 0 ? "Klasik oyun modunda kuyruk yiyince ölüm açıktır." : "Death by eating tail is enabled in this game mode.";
                GUILayout.Label(yazi);
            }
            else if (OyunKontrol.oyunModu == 3)
            {
                yazi = OyunKontrol.dil == 0 ? "Kuyruk avı modunda kuyruk yiyince ölüm kapalıdır." : "Death by eating tail is disabled in Tail Hunt game mode.";
                GUILayout.Label(yazi);
            }
            GUI.enabled = true;

            yazi = OyunKontrol.dil == 0 ? "Saha Dışına Çıkınca" : "By Leaving Game Zone";
            kontrol.kenaraDeginceOlum = GUILayout.Toggle(kontrol.kenaraDeginceOlum, yazi, GUILayout.Width(genislik * 0.75f));
            // The double-points note appears only while edge death is on.
            if (kontrol.kenaraDeginceOlum)
            {
                GUI.enabled = false;
                if (OyunKontrol.dil == 0)
                    yazi = "Saha Dışına Çıkınca Ölüm açık olduğundan yemekler 2 kat puan verecek.";
                else
                    yazi = "Food will grant double points as Death by Leaving Game Zone is enabled.";
                GUILayout.Label(yazi);
                GUI.enabled = true;
            }
            GUILayout.Label("\n");

            // Room for food and obstacles. Custom and Tail Hunt take the field size from
            // OyunKontrol.oyunAlaniBoyutu, the classic modes from SahaBoyutuHesaplaGecici. Then
            // oyuncuSayisi times SahaBoyutuDondur().x is subtracted, the result is cast to int and
            // divided by 5 with integer division: 1000 minus 2 * 10 is 980, and 980 / 5 = 196.
            int maksimumNesne = (int)(OyunKontrol.oyunModu != 1 && OyunKontrol.oyunModu != 5
                ? OyunKontrol.oyunAlaniBoyutu - kontrol.oyuncuSayisi * kontrol.SahaBoyutuDondur().x
                : kontrol.SahaBoyutuHesaplaGecici() - kontrol.oyuncuSayisi * kontrol.SahaBoyutuDondur().x);
            maksimumNesne /= 5;

            // These clamps run on every pass, so a smaller room (another mode, more players) cuts
            // the counts at once. The larger count is cut to the room left by the other: with room
            // 100, 80 obstacles and 40 food, obstacles drop to 60 and food stays at 40. A result
            // below zero is raised to 0 just after.
            if (kontrol.engelSayisi > maksimumNesne - kontrol.yemekSayisi && kontrol.engelSayisi > kontrol.yemekSayisi)
                kontrol.engelSayisi = maksimumNesne - kontrol.yemekSayisi;
            if (kontrol.yemekSayisi > maksimumNesne - kontrol.engelSayisi && kontrol.yemekSayisi > kontrol.engelSayisi)
                kontrol.yemekSayisi = maksimumNesne - kontrol.engelSayisi;
            if (kontrol.engelSayisi < 0)
                kontrol.engelSayisi = 0;
            if (kontrol.yemekSayisi < 0)
                kontrol.yemekSayisi = 0;

            yazi = OyunKontrol.dil == 0 ? "YEMEKLER\n&\nENGELLER" : "FOOD\n&\nOBSTACLES";
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            GUILayout.Box(yazi, GUILayout.Width(genislik * 0.75f));
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();

            yazi = OyunKontrol.dil == 0 ? "Maksimum: " : "Maximum: ";
            GUILayout.Label(yazi + maksimumNesne + "\n");

            yazi = OyunKontrol.dil == 0 ? "Engel Sayısı: " : "Number of Obstacles: ";
            GUILayout.Label(yazi + kontrol.engelSayisi);
            // Each slider's upper end is the room left by the other count, so raising one narrows
            // the other's range.
            kontrol.engelSayisi = (int)GUILayout.HorizontalSlider(kontrol.engelSayisi, 0f, maksimumNesne - kontrol.yemekSayisi);

            // Modes 1, 3 and 5 fix the food count at start, so its slider is disabled for them.
            if (OyunKontrol.oyunModu == 1 || OyunKontrol.oyunModu == 3 || OyunKontrol.oyunModu == 5)
                GUI.enabled = false;

            yazi = OyunKontrol.dil == 0 ? "Yemek Sayısı: " : "Number of Fruits: ";
            GUILayout.Label(yazi + kontrol.yemekSayisi);
            kontrol.yemekSayisi = (int)GUILayout.HorizontalSlider(kontrol.yemekSayisi, 0f, maksimumNesne - kontrol.engelSayisi);

            if (OyunKontrol.oyunModu == 1 || OyunKontrol.oyunModu == 5)
            {
                yazi = OyunKontrol.dil == 0 ? "Klasik oyun modunda haritada sadece 1 yemek bulunmaktadır." : "There is only one fruit in classic game mode.";
                GUILayout.Label(yazi);
            }
            else if (OyunKontrol.oyunModu == 3)
            {
                yazi = OyunKontrol.dil == 0 ? "Kuyruk Avı modunda haritada hiç yemek bulunmaz." : "There is no fruit in Tail Hunt game mode.";
                GUILayout.Label(yazi);
            }
            GUI.enabled = true;

            // Only a warning: totals of 300 or more are still accepted.
            if (kontrol.yemekSayisi + kontrol.engelSayisi >= 300)
            {
                GUI.enabled = false;
                if (OyunKontrol.dil == 0)
                    yazi = "Dikkat\nYemek + Engel sayısı çok fazla! Oyunun açılması uzun sürebilir, öngörülmeyen buglar oluşabilir";
                else
                    yazi = "Warning\nNumber of fruits and obstacles is too high. It may take a while to open the game and unestimated bugs may occur.";
                GUILayout.Label(yazi);
                GUI.enabled = true;
            }
            GUILayout.Label("\n");

            // With no food, GUI.enabled stays false from here through the time slider and the
            // automatic button; with moving food off, it goes false at the next check. It is
            // restored after the button.
            if (kontrol.yemekSayisi == 0)
                GUI.enabled = false;

            yazi = OyunKontrol.dil == 0 ? "Yemekler Zamanla Yer Değiştirsin Mi" : "Should Food Change Its Position Over Time";
            kontrol.yemekYerDegistirsin = GUILayout.Toggle(kontrol.yemekYerDegistirsin, yazi, GUILayout.Width(genislik * 0.75f));

            if (!kontrol.yemekYerDegistirsin)
                GUI.enabled = false;

            if (OyunKontrol.dil == 0)
                yazi = "Yemeğin Yer Değiştirme Süresi: " + kontrol.yemekYerDegistirmeSuresi.ToString("F1") + " sn.";
            else
                yazi = "Delay Before Changing Position: " + kontrol.yemekYerDegistirmeSuresi.ToString("F1") + "s";
            GUILayout.Space(25f);
            GUILayout.Label(yazi);
            kontrol.yemekYerDegistirmeSuresi = GUILayout.HorizontalSlider(kontrol.yemekYerDegistirmeSuresi, 0.5f, 20f);
            GUILayout.Space(25f);

            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            yazi = OyunKontrol.dil == 0 ? "Süreyi Otomatik Hesapla" : "Calculate Time Automatically";
            // The automatic time comes from OptimumYemekSuresiBul and is clamped to the slider's
            // 0.5 to 20 range, so 25 becomes 20 and 0.2 becomes 0.5.
            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.75f), GUILayout.Height(yukseklik * 0.1f)))
            {
                float optimumSure = kontrol.OptimumYemekSuresiBul();
                if (optimumSure > 20f)
                    optimumSure = 20f;
                if (optimumSure < 0.5f)
                    optimumSure = 0.5f;
                kontrol.yemekYerDegistirmeSuresi = optimumSure;
                OyunKontrol.SesCal(butonTiklama);
            }
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();
            GUI.enabled = true;

            GUILayout.FlexibleSpace();
            GUILayout.EndVertical();
            GUILayout.Space(genislik * 0.035f);
            GUILayout.EndHorizontal();
            GUILayout.EndScrollView();
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();
            #endregion
        }
        else if (menu == Menu.Grafikler)
        {
            #region Grafikler
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();

            yazi = OyunKontrol.dil == 0 ? "KAYDET" : "SAVE";
            // Save stores graphics settings with GrafikAyarlariVer and marks the frame, so the
            // same Return does not start the game once the main screen is drawn.
            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.25f), GUILayout.Height(yukseklik * 0.09f)) || Input.GetKeyDown(KeyCode.Return))
            {
                kontrol.GrafikAyarlariVer();
                OyunKontrol.SesCal(butonTiklama);
                kaydetmeKaresi = Time.frameCount;
                menu = Menu.AnaEkran;
            }

            GUILayout.Space(genislik * 0.06f);
            yazi = OyunKontrol.dil == 0 ? "RESETLE" : "RESET";
            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.25f), GUILayout.Height(yukseklik * 0.09f)))
            {
                // Reset applies defaults through GrafikAyarlariResetle and stays on this screen.
                kontrol.GrafikAyarlariResetle();
                OyunKontrol.SesCal(resetSes);
            }

            GUILayout.Space(genislik * 0.06f);
            yazi = OyunKontrol.dil == 0 ? "İPTAL" : "CANCEL";
            // Cancel reloads stored graphics settings with GrafikAyarlariAl and records the time,
            // so the same Escape does not also quit.
            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.25f), GUILayout.Height(yukseklik * 0.09f)) || Input.GetKeyDown(KeyCode.Escape))
            {
                if (Time.time > sonGeriGitmeAni + geriGitmeDelay)
                {
                    kontrol.GrafikAyarlariAl();
                    OyunKontrol.SesCal(geriSes);
                    sonGeriGitmeAni = Time.time;
                    menu = Menu.AnaEkran;
                }
            }

            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();
            GUILayout.Space(yukseklik * 0.025f);
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            cubukKonum = GUILayout.BeginScrollView(cubukKonum, false, true, GUILayout.Width(genislik * 0.9f), GUILayout.Height(yukseklik * 0.79f));
            GUILayout.BeginHorizontal();
            GUILayout.Space(genislik * 0.035f);
            GUILayout.BeginVertical();

            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            yazi = OyunKontrol.dil == 0 ? "GRAFİKLER" : "GRAPHICS";
            GUILayout.Box(yazi, GUILayout.Width(genislik * 0.75f));
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();

            yazi = OyunKontrol.dil == 0 ? "Basit" : "Simple";
            // Simple and Advanced are two views of one bool; each toggle is checked when the bool
            // matches it.
            if (GUILayout.Toggle(!kontrol.gelismisGrafikler, yazi, GUILayout.Width(genislik * 0.75f)))
                kontrol.gelismisGrafikler = false;

            yazi = OyunKontrol.dil == 0 ? "Gelişmiş" : "Advanced";
            if (GUILayout.Toggle(kontrol.gelismisGrafikler, yazi, GUILayout.Width(genislik * 0.75f)))
                kontrol.gelismisGrafikler = true;

            // In simple mode the background and other options are greyed out but keep their
            // values.
            if (!kontrol.gelismisGrafikler)
                GUI.enabled = false;

            GUILayout.Label("\n");
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            yazi = OyunKontrol.dil == 0 ? "ARKAPLAN" : "BACKGROUND";
            GUILayout.Box(yazi, GUILayout.Width(genislik * 0.75f));
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();

            yazi = OyunKontrol.dil == 0 ? "Çimen" : "Grass";
            // Grass and Sand share the cimenArkaplan bool in the same way.
            if (GUILayout.Toggle(kontrol.cimenArkaplan, yazi, GUILayout.Width(genislik * 0.75f)))
                kontrol.cimenArkaplan = true;

            yazi = OyunKontrol.dil == 0 ? "Kum" : "Sand";
            if (GUILayout.Toggle(!kontrol.cimenArkaplan, yazi, GUILayout.Width(genislik * 0.75f)))
                kontrol.cimenArkaplan = false;

            GUILayout.Label("\n");
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            yazi = OyunKontrol.dil == 0 ? "DİĞER" : "OTHER";
            GUILayout.Box(yazi, GUILayout.Width(genislik * 0.75f));
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();

            yazi = OyunKontrol.dil == 0 ? "Engellerin Hepsi Aynı Tip Olsun" : "Make All Obstacles Look Alike";
            kontrol.tekEngel = GUILayout.Toggle(kontrol.tekEngel, yazi, GUILayout.Width(genislik * 0.75f));
            GUILayout.Space(10f);

            yazi = OyunKontrol.dil == 0 ? "Sahaya Çiçek Ekle" : "Generate Flowers";
            kontrol.cicekOlsun = GUILayout.Toggle(kontrol.cicekOlsun, yazi, GUILayout.Width(genislik * 0.75f));
            // Restores the GUI after the options that simple mode disables.
            GUI.enabled = true;

            GUILayout.FlexibleSpace();
            GUILayout.EndVertical();
            GUILayout.Space(genislik * 0.035f);
            GUILayout.EndHorizontal();
            GUILayout.EndScrollView();
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();
            #endregion
        }
        else if (menu == Menu.YuksekSkor)
        {
            #region Yüksek Skorlar
            GUILayout.EndHorizontal();
            GUILayout.BeginVertical();
            GUILayout.EndVertical();
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            cubukKonum = GUILayout.BeginScrollView(cubukKonum, false, true, GUILayout.Width(genislik * 0.9f), GUILayout.Height(yukseklik * 0.6f));
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            GUILayout.BeginVertical();
            GUILayout.FlexibleSpace();

            // Each table shows entries 0 to 2 of a name array and a score array, as rank and name
            // on one line with the score below, so both arrays need at least three entries. The
            // arrays carry the suffixes 1, 5 and 3, the same numbers as the game modes.
            yazi = OyunKontrol.dil == 0 ? "KLASİK MOD" : "CLASSIC MODE";
            GUILayout.Box(yazi);
            GUILayout.Label("1- " + OyunKontrol.yuksekSkorIsimler1[0] + "\n" + OyunKontrol.yuksekSkorlar1[0]);
            GUILayout.Label("2- " + OyunKontrol.yuksekSkorIsimler1[1] + "\n" + OyunKontrol.yuksekSkorlar1[1]);
            GUILayout.Label("3- " + OyunKontrol.yuksekSkorIsimler1[2] + "\n" + OyunKontrol.yuksekSkorlar1[2]);
            GUILayout.Label("\n");

            yazi = OyunKontrol.dil == 0 ? "KLASİK MOD (BÜYÜK)" : "CLASSIC MODE (BIG)";
            GUILayout.Box(yazi);
            GUILayout.Label("1- " + OyunKontrol.yuksekSkorIsimler5[0] + "\n" + OyunKontrol.yuksekSkorlar5[0]);
            GUILayout.Label("2- " + OyunKontrol.yuksekSkorIsimler5[1] + "\n" + OyunKontrol.yuksekSkorlar5[1]);
            GUILayout.Label("3- " + OyunKontrol.yuksekSkorIsimler5[2] + "\n" + OyunKontrol.yuksekSkorlar5[2]);
            GUILayout.Label("\n");

            yazi = OyunKontrol.dil == 0 ? "KUYRUK AVI MODU" : "TAIL HUNT MODE";
            GUILayout.Box(yazi);
            GUILayout.Label("1- " + OyunKontrol.yuksekSkorIsimler3[0] + "\n" + OyunKontrol.yuksekSkorlar3[0]);
            GUILayout.Label("2- " + OyunKontrol.yuksekSkorIsimler3[1] + "\n" + OyunKontrol.yuksekSkorlar3[1]);
            GUILayout.Label("3- " + OyunKontrol.yuksekSkorIsimler3[2] + "\n" + OyunKontrol.yuksekSkorlar3[2]);
            GUILayout.Label("\n");

            // The reset button is drawn before the confirmation toggle, so ticking the box enables
            // the button on the following GUI pass.
            if (!yuksekSkorResetle)
                GUI.enabled = false;

            yazi = OyunKontrol.dil == 0 ? "SKORLARI RESETLE" : "RESET SCORES";
            if (GUILayout.Button(yazi, GUILayout.Height(yukseklik * 0.1f)))
            {
                // The confirmation clears after a reset, so another reset needs a new tick.
                kontrol.YuksekSkorlariResetle();
                yuksekSkorResetle = false;
            }
            GUI.enabled = true;
            GUILayout.Space(20f);

            yazi = OyunKontrol.dil == 0 ? "Yüksek skorları sıfırlamak istiyorum" : "I want to reset the highscores";
            yuksekSkorResetle = GUILayout.Toggle(yuksekSkorResetle, yazi, GUILayout.Width(genislik * 0.75f));

            GUILayout.FlexibleSpace();
            GUILayout.EndVertical();
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();
            GUILayout.EndScrollView();
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();

            GUILayout.BeginVertical();
            GUILayout.FlexibleSpace();
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            yazi = OyunKontrol.dil == 0 ? "GERİ DÖN" : "BACK";
            // Back uses the same Escape delay as Cancel and records its time for the main screen's
            // Quit check.
            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.65f), GUILayout.Height(yukseklik * 0.15f)) || Input.GetKeyDown(KeyCode.Escape))
            {
                if (Time.time > sonGeriGitmeAni + geriGitmeDelay)
                {
                    OyunKontrol.SesCal(butonTiklama);
                    sonGeriGitmeAni = Time.time;
                    menu = Menu.AnaEkran;
                }
            }
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();
            GUILayout.Space(yukseklik * 0.03f);
            GUILayout.EndVertical();
            GUILayout.BeginHorizontal();
            #endregion
        }
        else if (menu == Menu.Yardim)
        {
            #region Yardım
            // Help screen: a 60% high scroll view of texts, with Credits and Back buttons below it
            // outside the scroll view.
            GUILayout.BeginVertical();
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            cubukKonum = GUILayout.BeginScrollView(cubukKonum, false, true, GUILayout.Width(genislik * 0.9f), GUILayout.Height(yukseklik * 0.6f));
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            GUILayout.BeginVertical();
            GUILayout.Space(15f);
            GUILayout.FlexibleSpace();

            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            yazi = OyunKontrol.dil == 0 ? "AMAÇ" : "GOAL";
            GUILayout.Box(yazi, GUILayout.Width(genislik * 0.65f));
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();

            if (OyunKontrol.dil == 0)
                yazi = "Yapman gereken sahadaki yemekleri yiyip yılanını büyüterek en yüksek skoru elde etmek. Eğer Kuyruk Yiyince Ölüm kapalıysa ve kuyruğunu yersen puan kaybedersin. Eğer Saha Dışına Çıkınca Ölüm açıksa yediğin yemekler 2 kat puan kazandırır.\nBenden sana ipucu: Oyun ne kadar hızlıysa sahadaki yemekler de sana o kadar çok puan kazandırır.";
            else
                yazi = "You have to eat as much food as you can and grow your tail to achieve the highest score. If Death by Eating Tail option is disabled, you lose score by eating your tail. If Death by Leaving Game Zone option is enabled, food will grant double points.\nNote that the more the game speed is, the more the points you gain from eating food.";
            GUILayout.Label(yazi);
            GUILayout.Label("\n");

            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            yazi = OyunKontrol.dil == 0 ? "KONTROLLER" : "CONTROLS";
            GUILayout.Box(yazi, GUILayout.Width(genislik * 0.65f));
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();

            // Android lists the five touch modes; other platforms show the keyboard controls for
            // two players.
            if (OyunKontrol.android)
            {
                yazi = OyunKontrol.dil == 0 ? "5 farklı kontrol seçeneği mevcuttur." : "There are 5 different control options available.";
                GUILayout.Label(yazi);

                if (OyunKontrol.dil == 0)
                    yazi = "\n1- Parmak sürükleme modu: Bu modda parmağını ekranda herhangi bir yere tıklatıp yılanın hareket etmesini istediğin yöne doğru sürüklemen yeterlidir.";
                else
                    yazi = "\n1- Finger Swipe mode: You should swipe your finger in an axis to move the snake in that direction.";
                GUILayout.Label(yazi);

                if (OyunKontrol.dil == 0)
                    yazi = "\n2- Statik dokunma modu: Bu modda parmağını ekranın en sağ, sol, üst veya alt kenarına dokundurman yılanı o yöne hareket ettirir.";
                else
                    yazi = "\n2- Static Touch mode: Touching the left, right, up or down side of the screen will move the snake in that direction.";
                GUILayout.Label(yazi);

                if (OyunKontrol.dil == 0)
                    yazi = "\n3- Göreceli dokunma modu: Bu modda yılanın kafasının bulunduğu yerin hangi tarafına doğru tıklarsan yılan oraya hareket eder. Yani dokunduğun yerin konumu önemlidir. Bu kontrol modu sadece tek kişilik oyun modunda çalışmaktadır.";
                else
                    yazi = "\n3- Relative Touch mode: In this mode, the position of your touch relative to the snake is important, i.e. if you touch somewhere above the snake, it will move upwards or if you touch somewhere below the snake, the movement will be downwards. This mode is available only on singleplayer.";
                GUILayout.Label(yazi);

                if (OyunKontrol.dil == 0)
                    yazi = "\n4- 1-3-7-9 modu: Ekrandaki 1 tuşu ile sola ya da yukarı, 3 tuşu ile sağa ya da yukarı, 7 tuşu ile sola ya da aşağı, 9 tuşu ile sağa ya da aşağı hareket edersin.";
                else
                    yazi = "\n4- 1-3-7-9 mode: Press 1 on the screen to move left or up, 3 to move right or up, 7 to move left or down, 9 to move right or down.";
                GUILayout.Label(yazi);

                if (OyunKontrol.dil == 0)
                    yazi = "\n5- Sanal klavye modu: Bu modda ekranda sanal ok tuşları belirir ve uygun yön tuşuna basarak o yöne hareket edersin.";
                else
                    yazi = "\n5- Virtual Keypad mode: In this mode, a virtual keypad is shown on screen and you can direct the snake by pressing the arrow keys.";
                GUILayout.Label(yazi);

                GUI.enabled = false;
                if (OyunKontrol.dil == 0)
                    yazi = "\n2 kişilik oyun modunda oyuncular ekranın kendilerine ait yarısını kullanmalıdır.";
                else
                    yazi = "\nIn 2-player mode, players should use the half of the screen that belongs to them.";
                GUILayout.Label(yazi);
                GUI.enabled = true;
            }
            else
            {
                yazi = OyunKontrol.dil == 0 ? "1. Oyuncu" : "Player 1";
                GUILayout.Label(yazi);
                GUI.enabled = false;
                GUILayout.Label("W A S D");
                GUI.enabled = true;

                yazi = OyunKontrol.dil == 0 ? "2. Oyuncu" : "Player 2";
                GUILayout.Label(yazi);
                GUI.enabled = false;
                yazi = OyunKontrol.dil == 0 ? "Ok Tuşları" : "Arrow Keys";
                GUILayout.Label(yazi);
                GUI.enabled = true;
            }

            if (OyunKontrol.dil == 0)
                yazi = "\nNot: Yılanı gittiği mevcut rotanın tam tersi istikamette hareket ettiremezsin. Örneğin yılan sağa giderken onu direkt sola döndüremezsin.";
            else
                yazi = "\nNote: You can't move the snake in the opposite direction it goes, e.g. if snake is moving right, you can't change its direction to left but up or down.";
            GUILayout.Label(yazi);
            GUILayout.Label("\n");

            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            yazi = OyunKontrol.dil == 0 ? "OYUN MODLARI" : "GAME MODES";
            GUILayout.Box(yazi, GUILayout.Width(genislik * 0.65f));
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();

            if (OyunKontrol.dil == 0)
                yazi = "Klasik: Klasik yılan oyunu. En çok yemeği yiyip en yüksek puanı toplamak birincil öncelik. Sahada tek bir yemek bulunur ve kuyruk yiyince ölüm özelliği açıktır.";
            else
                yazi = "Classic: Classic snake game. Primary objective is to eat as much food as possible. There is only one fruit in the game zone and you die if you eat your tail.";
            GUILayout.Label(yazi);

            if (OyunKontrol.dil == 0)
                yazi = "\nKuyruk Avı: Kuyrukların otomatik olarak uzadığı, rakibinin kuyruğunu yiyerek puan topladığın 2 kişilik mod. Tek seferde yediğin kuyruk ne kadar uzunsa aldığın bonus puan da o kadar çok olur. Yalnız dikkat et, kendi kuyruğunu yersen puan kaybedersin!";
            else
                yazi = "\nTail Hunt: 2-player-only game mode in which your tail grows automatically and you score by eating your opponent's tail. You gain more bonus points as you eat a longer piece of tail. But be careful, you'll lose points if you eat your own tail!";
            GUILayout.Label(yazi);

            if (OyunKontrol.dil == 0)
                yazi = "\nÖzel: Kuralları senin belirlediğin, tüm ayarları istediğin gibi değiştirebildiğin mod. Bu modda yüksekskor sistemi bulunmamaktadır.";
            else
                yazi = "\nCustomized: You specify the rules in this game mode by tweaking all the available settings as you desire. This mode doesn't have highscore support.";
            GUILayout.Label(yazi);

            GUILayout.FlexibleSpace();
            GUILayout.EndVertical();
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();
            GUILayout.EndScrollView();
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();
            GUILayout.FlexibleSpace();

            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            yazi = OyunKontrol.dil == 0 ? "YAPIMCI" : "CREDITS";
            // Credits opens with the scroll position reset, since cubukKonum is shared by every
            // screen.
            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.65f), GUILayout.Height(yukseklik * 0.12f)))
            {
                OyunKontrol.SesCal(butonTiklama);
                cubukKonum = Vector2.zero;
                menu = Menu.Credits;
            }
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();
            GUILayout.Space(yukseklik * 0.01f);

            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            yazi = OyunKontrol.dil == 0 ? "GERİ DÖN" : "BACK";
            // Back returns to the main screen, with the same Escape delay and time record as the
            // other Back buttons.
            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.65f), GUILayout.Height(yukseklik * 0.12f)) || Input.GetKeyDown(KeyCode.Escape))
            {
                if (Time.time > sonGeriGitmeAni + geriGitmeDelay)
                {
                    OyunKontrol.SesCal(butonTiklama);
                    sonGeriGitmeAni = Time.time;
                    menu = Menu.AnaEkran;
                }
            }
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();
            GUILayout.Space(yukseklik * 0.03f);
            GUILayout.EndVertical();
            #endregion
        }
        else if (menu == Menu.Credits)
        {
            #region Yapımcılar
            // Credits screen laid out like Help: scrolling text above a single Back button.
            GUILayout.BeginVertical();
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            cubukKonum = GUILayout.BeginScrollView(cubukKonum, false, true, GUILayout.Width(genislik * 0.9f), GUILayout.Height(yukseklik * 0.6f));
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            GUILayout.BeginVertical();
            GUILayout.Space(15f);
            GUILayout.FlexibleSpace();

            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            yazi = OyunKontrol.dil == 0 ? "KODLAMA" : "CODER";
            GUILayout.Box(yazi, GUILayout.Width(genislik * 0.65f));
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();

            GUILayout.Label("Deniz Arslan");
            GUI.enabled = false;
            if (OyunKontrol.dil == 0)
                yazi = "developer@mail.example\n\nOyunla ilgili düşüncelerinizi, tavsiyelerinizi bildirmeniz memnuniyetle karşılanmaktadır.\n";
            else
                yazi = "developer@mail.example\n\nYour ideas, thoughts and suggestions about the game are appreciated.\n";
            GUILayout.Label(yazi);
            GUI.enabled = true;

            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            yazi = OyunKontrol.dil == 0 ? "GRAFİKLER" : "GRAPHICS";
            GUILayout.Box(yazi, GUILayout.Width(genislik * 0.65f));
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();

            GUILayout.Label("Cem Yıldız");
            GUI.enabled = false;
            yazi = "artist@mail.example\n";
            GUILayout.Label(yazi);
            GUI.enabled = true;

            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            yazi = OyunKontrol.dil == 0 ? "MÜZİK" : "MUSIC";
            GUILayout.Box(yazi, GUILayout.Width(genislik * 0.65f));
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();

            GUILayout.Label("Fun In The Jungle by");
            GUI.enabled = false;
            GUILayout.Label("www.music.example\n\n");
            GUI.enabled = true;

            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            yazi = OyunKontrol.dil == 0 ? "ÖZEL TEŞEKKÜRLER" : "SPECIAL THANKS";
            GUILayout.Box(yazi, GUILayout.Width(genislik * 0.65f));
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();

            GUI.enabled = false;
            if (OyunKontrol.dil == 0)
                yazi = "Ailelerimize ve arkadaşlarımıza\nTürk Oyun Geliştiricileri\nAli Demir\nJean Dupont\nAyşe Kaya\nMert Aydın\nve oyunumuzu seçtiğiniz için size :)";
            else
                yazi = "To our families and friends\nTurkish Game Developers\nAli Demir\nJean Dupont\nAyşe Kaya\nMert Aydın\nand to you for choosing our game :)";
            GUILayout.Label(yazi);
            GUI.enabled = true;

            GUILayout.FlexibleSpace();
            GUILayout.EndVertical();
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();
            GUILayout.EndScrollView();
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();
            GUILayout.FlexibleSpace();
            GUILayout.FlexibleSpace();

            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            yazi = OyunKontrol.dil == 0 ? "GERİ DÖN" : "BACK";
            // Back goes to the main screen rather than to Help, and applies the Escape delay.
            if (GUILayout.Button(yazi, GUILayout.Width(genislik * 0.65f), GUILayout.Height(yukseklik * 0.12f)) || Input.GetKeyDown(KeyCode.Escape))
            {
                if (Time.time > sonGeriGitmeAni + geriGitmeDelay)
                {
                    OyunKontrol.SesCal(butonTiklama);
                    sonGeriGitmeAni = Time.time;
                    menu = Menu.AnaEkran;
                }
            }
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();
            GUILayout.Space(yukseklik * 0.03f);
            GUILayout.EndVertical();
            #endregion
        }

        // Closes the outer vertical group and the area opened before the screen switch.
        GUILayout.EndVertical();
        GUILayout.EndArea();
    }

    /// <summary>
    /// Screens selected by the menu field; each value maps to one branch of OnGUI.
    /// </summary>
    private enum Menu
    {
        AnaEkran = 0,
        Ayarlar = 1,
        Grafikler = 2,
        YuksekSkor = 3,
        Yardim = 4,
        Credits = 5,
    }
}
