// Stand-in for the Unity engine: input, screen, time, application, PlayerPrefs, Resources and Debug.
// The host (Motor) feeds and sets what a device would. Written from how the game's scripts call
// them; not the engine's own code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public enum KeyCode { A, D, S, W, Space, Return, Escape, UpArrow, DownArrow, RightArrow, LeftArrow }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum RuntimePlatform { LinuxPlayer, WindowsPlayer, Android }

	public enum SystemLanguage { English, Turkish }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
	}

	public static class Input
	{
		/// <summary>True for exactly the one frame after the host pressed the key.</summary>
		public static bool GetKeyDown(KeyCode key) { return Motor.tuslar.Contains(key); }

		/// <summary>The touches the host gave for this frame.</summary>
		public static Touch[] touches { get { return Motor.dokunmalar.ToArray(); } }
	}

	public static class Screen
	{
		public static int width { get; internal set; } = 1280;
		public static int height { get; internal set; } = 720;
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1f;
		public static int frameCount { get; internal set; }
	}

	public static class Application
	{
		public static RuntimePlatform platform { get; internal set; } = RuntimePlatform.LinuxPlayer;
		public static SystemLanguage systemLanguage { get; internal set; } = SystemLanguage.English;
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get; internal set; }

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel(string name) { Motor.yuklenecekSahne = name; }

		public static void Quit() { Motor.CikisIstendi = true; }
	}

	public static class Debug
	{
		public static void Log(object message) { Motor.Gunluk.WriteLine(message); }
		public static void LogError(object message) { Motor.Gunluk.WriteLine("HATA: " + message); }
	}

	/// <summary>
	/// A plain text file, one "key, type, value" line a key: read on first use, written on Save.
	/// </summary>
	public static class PlayerPrefs
	{
		private static Dictionary<string, object> degerler;

		internal static void Unut() { degerler = null; }

		private static Dictionary<string, object> Degerler
		{
			get
			{
				if (degerler != null) return degerler;
				degerler = new Dictionary<string, object>();
				if (!File.Exists(Motor.AyarDosyasi)) return degerler;
				foreach (string satir in File.ReadAllLines(Motor.AyarDosyasi))
				{
					string[] p = satir.Split('\t');
					if (p.Length != 3) continue;
					string v = Uri.UnescapeDataString(p[2]);
					if (p[1] == "i") degerler[p[0]] = int.Parse(v, CultureInfo.InvariantCulture);
					else if (p[1] == "f") degerler[p[0]] = float.Parse(v, CultureInfo.InvariantCulture);
					else degerler[p[0]] = v;
				}
				return degerler;
			}
		}

		private static T Al<T>(string key, T yoksa)
		{
			object v;
			return Degerler.TryGetValue(key, out v) && v is T ? (T)v : yoksa;
		}

		public static bool HasKey(string key) { return Degerler.ContainsKey(key); }
		public static int GetInt(string key) { return Al(key, 0); }
		public static float GetFloat(string key) { return Al(key, 0f); }
		public static string GetString(string key) { return Al(key, ""); }
		public static void SetInt(string key, int value) { Degerler[key] = value; }
		public static void SetFloat(string key, float value) { Degerler[key] = value; }
		public static void SetString(string key, string value) { Degerler[key] = value ?? ""; }

		public static void Save()
		{
			List<string> satirlar = new List<string>();
			foreach (KeyValuePair<string, object> d in Degerler)
			{
				string tur = d.Value is int ? "i" : d.Value is float ? "f" : "s";
				satirlar.Add(d.Key + "\t" + tur + "\t" + Uri.EscapeDataString(Convert.ToString(d.Value, CultureInfo.InvariantCulture)));
			}
			string klasor = Path.GetDirectoryName(Path.GetFullPath(Motor.AyarDosyasi));
			Directory.CreateDirectory(klasor);
			File.WriteAllLines(Motor.AyarDosyasi, satirlar);
		}
	}

	/// <summary>Reads the game's Resources folder next to the build: an image file gives a texture of its name.</summary>
	public static class Resources
	{
		public static Object Load(string path)
		{
			string klasor = Path.Combine(AppContext.BaseDirectory, "Resources");
			foreach (string uzanti in new[] { ".png", ".jpg" })
				if (File.Exists(Path.Combine(klasor, path + uzanti)))
					return new Texture2D(1, 1) { name = path };
			return null;
		}
	}
}
