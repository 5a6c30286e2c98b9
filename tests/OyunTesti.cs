using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game as the program does: a fresh engine, the game's statics as at start,
/// its own settings file, a fixed seed, then AnaMenu from Kurulum. A script's exception fails it.
/// </summary>
public abstract class OyunTesti : IDisposable
{
	/// <summary>The game's static fields as the program starts, read before any test has run.</summary>
	private static readonly Dictionary<FieldInfo, object> ilkDegerler = typeof(OyunKontrol).Assembly.GetTypes()
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));

	protected readonly string ayarDosyasi = Path.Combine(Path.GetTempPath(), "yilan-" + Guid.NewGuid() + ".txt");

	protected OyunTesti()
	{
		Motor.Gunluk = TextWriter.Null;
		Baslat(false, false);
	}

	public void Dispose()
	{
		File.Delete(ayarDosyasi);
		Assert.Empty(Motor.Hatalar);
	}

	/// <summary>A new run of the program: the settings file is all that is kept.</summary>
	protected void Baslat(bool android, bool turkce)
	{
		Motor.Sifirla();
		foreach (KeyValuePair<FieldInfo, object> f in ilkDegerler) f.Key.SetValue(null, f.Value);
		Motor.AyarDosyasi = ayarDosyasi;
		Motor.PlatformAyarla(android ? RuntimePlatform.Android : RuntimePlatform.LinuxPlayer);
		Motor.DilAyarla(turkce ? SystemLanguage.Turkish : SystemLanguage.English);
		UnityEngine.Random.seed = 7;
		Kurulum.Kur();
		Motor.IlkSahneyiYukle();
		Motor.Bekle(0.5f);
	}

	protected static OyunKontrol K { get { return OyunKontrol.kontrol; } }
	protected static YilanHareket Kafa { get { return OyunKontrol.yilanKafa1; } }
	protected static float Hucre { get { return K.yilanParcaEbati; } }

	protected static void Tikla(string yazi)
	{
		Motor.Tikla(yazi);
		Motor.Kare();
		Assert.True(Motor.TiklamaKullanildi, "no enabled control: " + yazi);
		Motor.Kare();
	}

	protected static void Tus(KeyCode tus)
	{
		Motor.TusBas(tus);
		Motor.Kare();
		Motor.Kare();
	}

	protected static void Kaydir(int no, float deger)
	{
		Motor.KaydiriciAyarla(no, deger);
		Motor.Kare();
		Motor.Kare();
	}

	/// <summary>A click that no enabled control takes.</summary>
	protected static void TiklanamazMi(string yazi)
	{
		Motor.Tikla(yazi);
		Motor.Kare();
		Assert.False(Motor.TiklamaKullanildi, yazi);
	}

	protected static void Dokun(TouchPhase faz, float x, float y)
	{
		Motor.Dokun(new Touch { position = new Vector2(x, y), phase = faz });
		Motor.Kare();
	}

	protected static bool Goruluyor(string yazi) { return Motor.Kontroller.Any(k => k.Yazi == yazi); }
	protected static List<GameObject> Etiketli(string etiket) { return Motor.Nesneler.Where(g => g.tag == etiket).ToList(); }

	/// <summary>START; on desktop the help box closes in Sahne's first frame.</summary>
	protected static void OyunaBasla()
	{
		Tikla("START");
		Motor.Kare();
	}

	/// <summary>Runs frames until the first snake has stepped n times (or the round is over).</summary>
	protected static void Adimlar(int n)
	{
		for (int i = 0; i < n && !Arayuz.oyunBitti; i++)
		{
			Vector3 p = Kafa.transform.position;
			for (int sinir = 600; sinir > 0 && Kafa.transform.position == p && !Arayuz.oyunBitti; sinir--) Motor.Kare();
		}
	}

	/// <summary>The snake grows a segment a step, as when it eats.</summary>
	protected static void Uzat(YilanHareket kafa, int n)
	{
		for (int i = 0; i < n; i++)
		{
			kafa.ParcaOlusturt();
			Adimlar(1);
		}
	}

	/// <summary>Moving right: down, left and up (player 1's keys unless given) bring the head onto the cell it left four steps ago.</summary>
	protected static void KendiKuyrugunaDon(KeyCode asagi = KeyCode.S, KeyCode sol = KeyCode.A, KeyCode yukari = KeyCode.W)
	{
		foreach (KeyCode tus in new[] { asagi, sol, yukari })
		{
			Tus(tus);
			Adimlar(1);
		}
	}

	protected static void Konumda(float x, float y, GameObject go)
	{
		Vector3 p = go.transform.position;
		Assert.True(Math.Abs(p.x - x) < 1E-03f && Math.Abs(p.y - y) < 1E-03f, "at " + p + ", not (" + x + ", " + y + ")");
	}
}
