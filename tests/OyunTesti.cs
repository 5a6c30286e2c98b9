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
		foreach (Type t in typeof(OyunKontrol).Assembly.GetTypes())
		{
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, null);
			if (t.TypeInitializer != null) t.TypeInitializer.Invoke(null, null);
		}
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

	protected static void Dokun(TouchPhase faz, float x, float y)
	{
		Motor.Dokun(new Touch { position = new Vector2(x, y), phase = faz });
		Motor.Kare();
	}

	protected static bool Goruluyor(string yazi) { return Motor.Kontroller.Any(k => k.Yazi == yazi); }
	protected static List<GameObject> Etiketli(string etiket) { return Motor.Nesneler.Where(g => g.tag == etiket).ToList(); }

	protected static void OyunaBasla() { Tikla("START"); }

	/// <summary>Runs frames until the first snake has stepped n times (or the round is over).</summary>
	protected static void Adimlar(int n)
	{
		for (int i = 0; i < n && !Arayuz.oyunBitti; i++)
		{
			Vector3 p = Kafa.transform.position;
			for (int sinir = 600; sinir > 0 && Kafa.transform.position == p && !Arayuz.oyunBitti; sinir--) Motor.Kare();
		}
	}

	protected static void Konumda(float x, float y, GameObject go)
	{
		Vector3 p = go.transform.position;
		Assert.True(Math.Abs(p.x - x) < 1E-03f && Math.Abs(p.y - y) < 1E-03f, "at " + p + ", not (" + x + ", " + y + ")");
	}
}
