// Stand-in for the Unity engine: IMGUI without pixels. Nothing is drawn or laid out; each control
// is recorded in drawing order (the screen the host reads), and the host's queued click, slider
// value or typed text is handed back to the matching control. Written from how the game's scripts
// call it; not the engine's own code.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KontrolTuru { Box, Label, Button, RepeatButton, Toggle, Slider, TextField }

	/// <summary>One control drawn in the last frame, as the host sees it.</summary>
	public sealed class Kontrol
	{
		public KontrolTuru Tur;
		public string Yazi;
		/// <summary>A toggle's state, a slider's value and range, or a text field's text.</summary>
		public string Deger;
		public bool Etkin;
		/// <summary>Sliders and text fields are numbered from 1 in drawing order, each kind apart.</summary>
		public int No;

		public override string ToString()
		{
			string s = Tur + (No > 0 ? " " + No : "") + (string.IsNullOrEmpty(Yazi) ? "" : ": " + Yazi.Replace("\n", "\\n"));
			if (Deger != null) s += " = " + Deger;
			return Etkin ? s : s + " (disabled)";
		}
	}

	public sealed class GUIStyleState
	{
		public Color textColor = Color.black;
	}

	public sealed class GUIStyle
	{
		public int fontSize;
		public FontStyle fontStyle;
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUISkin : Object
	{
		public GUIStyle box = new GUIStyle(), button = new GUIStyle(), toggle = new GUIStyle(),
			label = new GUIStyle(), textField = new GUIStyle();
	}

	public sealed class GUILayoutOption { }

	public static class GUIUtility
	{
		/// <summary>Holds nothing back: there is no drawing to rotate.</summary>
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint) { }
	}

	public static class GUI
	{
		internal static readonly GUISkin varsayilan = new GUISkin { name = "default" };
		private static GUISkin secili = varsayilan;

		/// <summary>Assigning null gives the default skin.</summary>
		public static GUISkin skin { get { return secili; } set { secili = value ?? varsayilan; } }
		public static Color color { get; set; } = Color.white;
		public static bool enabled { get; set; } = true;
		public static Matrix4x4 matrix { get; set; }

		internal static void Sifirla()
		{
			skin = null;
			color = Color.white;
			enabled = true;
			matrix = Matrix4x4.identity;
		}

		public static void Box(Rect position, string text) { Motor.Ciz(KontrolTuru.Box, text, null); }
		public static void Label(Rect position, string text) { Motor.Ciz(KontrolTuru.Label, text, null); }
		public static bool Button(Rect position, string text) { return Motor.Dugme(KontrolTuru.Button, text); }
		public static bool RepeatButton(Rect position, Texture image) { return Motor.Dugme(KontrolTuru.RepeatButton, image ? image.name : ""); }
		public static string TextField(Rect position, string text) { return Motor.Metin(text); }
	}

	public static class GUILayout
	{
		public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
		public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }

		public static void BeginArea(Rect screenRect) { }
		public static void EndArea() { }
		public static void BeginVertical(params GUILayoutOption[] options) { }
		public static void EndVertical() { }
		public static void BeginHorizontal(params GUILayoutOption[] options) { }
		public static void EndHorizontal() { }
		public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, params GUILayoutOption[] options) { return scrollPosition; }
		public static void EndScrollView() { }
		public static void Space(float pixels) { }
		public static void FlexibleSpace() { }

		public static void Box(string text, params GUILayoutOption[] options) { Motor.Ciz(KontrolTuru.Box, text, null); }
		public static void Label(string text, params GUILayoutOption[] options) { Motor.Ciz(KontrolTuru.Label, text, null); }
		public static bool Button(string text, params GUILayoutOption[] options) { return Motor.Dugme(KontrolTuru.Button, text); }

		/// <summary>A click returns the flipped value.</summary>
		public static bool Toggle(bool value, string text, params GUILayoutOption[] options)
		{
			bool yeni = Motor.Dugme(KontrolTuru.Toggle, text) ? !value : value;
			Motor.sonKontrol.Deger = yeni ? "on" : "off";
			return yeni;
		}

		/// <summary>A value the host set for this slider comes back clamped to the range.</summary>
		public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options)
		{
			return Motor.Kaydirici(value, leftValue, rightValue);
		}
	}
}
