// The start of the game: a host that plays the engine's part on the stand-in. It loads AnaMenu,
// runs frames, reads one command a line from standard input and prints what the screen shows
// after each: the last frame's controls, the scene's tagged objects and the sounds played.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class Program
{
	private static readonly Dictionary<int, Vector2> parmaklar = new Dictionary<int, Vector2>();

	public static void Main(string[] args)
	{
		if (Array.IndexOf(args, "--android") >= 0) Motor.PlatformAyarla(RuntimePlatform.Android);
		string dil = Environment.GetEnvironmentVariable("LANG") ?? "";
		Motor.DilAyarla(dil.StartsWith("tr") ? SystemLanguage.Turkish : SystemLanguage.English);
		int i = Array.IndexOf(args, "--settings");
		string dosya = i >= 0 && i + 1 < args.Length ? args[i + 1] : Environment.GetEnvironmentVariable("YILAN_SETTINGS");
		if (!string.IsNullOrEmpty(dosya)) Motor.AyarDosyasi = dosya;

		Kurulum.Kur();
		Motor.IlkSahneyiYukle();
		// The menu shows for half a second before the first command, as it would to a person.
		Motor.Bekle(0.5f);
		Ekran();

		string satir;
		while (!Motor.CikisIstendi && (satir = Console.ReadLine()) != null)
		{
			satir = satir.Trim();
			if (satir.Length == 0) continue;
			if (satir == "quit") break;
			string hata = Komut(satir);
			if (hata != null)
			{
				Console.WriteLine("? " + hata);
				continue;
			}
			Ekran();
		}
		if (Motor.CikisIstendi) Console.WriteLine("(the game quit)");
	}

	/// <summary>
	/// Runs one command; returns what was wrong with it, or null. Input takes one frame, and one more
	/// frame shows its effect on the screen.
	/// </summary>
	private static string Komut(string satir)
	{
		string[] p = satir.Split(new[] { ' ' }, 2);
		string geri = p.Length > 1 ? p[1] : "";
		string[] a = geri.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		CultureInfo ic = CultureInfo.InvariantCulture;
		float f, x, y;
		int n;
		switch (p[0])
		{
			case "key":
				KeyCode tus;
				if (!Enum.TryParse(geri, out tus)) return "no such key: " + geri;
				Motor.TusBas(tus);
				Motor.Kare();
				return Kareler(null);
			case "click":
				Motor.Tikla(geri);
				Motor.Kare();
				return Kareler(Motor.TiklamaKullanildi ? null : "no enabled control shows \"" + geri + "\"");
			case "slide":
				if (a.Length != 2 || !int.TryParse(a[0], out n) || !float.TryParse(a[1], NumberStyles.Float, ic, out f)) return "usage: slide N VALUE";
				Motor.KaydiriciAyarla(n, f);
				Motor.Kare();
				return Kareler(null);
			case "type":
				string[] t = geri.Split(new[] { ' ' }, 2);
				if (!int.TryParse(t[0], out n)) return "usage: type N TEXT";
				Motor.Yaz(n, t.Length > 1 ? t[1] : "");
				Motor.Kare();
				return Kareler(null);
			case "touch":
				TouchPhase faz;
				int parmak = 0;
				if (a.Length < 3 || !Enum.TryParse(a[0], out faz) || !float.TryParse(a[1], NumberStyles.Float, ic, out x)
					|| !float.TryParse(a[2], NumberStyles.Float, ic, out y) || a.Length > 3 && !int.TryParse(a[3], out parmak))
					return "usage: touch PHASE X Y [FINGER]";
				Vector2 konum = new Vector2(x, y), once;
				if (faz == TouchPhase.Began || !parmaklar.TryGetValue(parmak, out once)) once = konum;
				parmaklar[parmak] = konum;
				Motor.Dokun(new Touch { fingerId = parmak, position = konum, deltaPosition = konum - once, phase = faz });
				Motor.Kare();
				return Kareler(null);
			case "wait":
				if (!float.TryParse(geri, NumberStyles.Float, ic, out f)) return "usage: wait SECONDS";
				Motor.Bekle(f);
				return null;
		}
		return "unknown command: " + p[0];
	}

	private static string Kareler(string hata)
	{
		if (!Motor.CikisIstendi) Motor.Kare();
		return hata;
	}

	private static void Ekran()
	{
		Console.WriteLine("== " + Application.loadedLevelName + ", " + Time.time.ToString("F2", CultureInfo.InvariantCulture) + " s ==");
		foreach (Kontrol k in Motor.Kontroller) Console.WriteLine("  " + k);
		foreach (GameObject go in Motor.Nesneler)
			if (go.tag != "Untagged")
				Console.WriteLine("  [" + go.tag + "] " + go.name + " " + go.transform.position);
		if (Motor.Sesler.Count > 0) Console.WriteLine("  sounds: " + string.Join(", ", Motor.Sesler));
		Motor.Sesler.Clear();
	}
}
