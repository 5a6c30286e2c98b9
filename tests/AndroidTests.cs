using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>On Android: the five touch modes, the help box and the divider.</summary>
public class AndroidTests : OyunTesti
{
	public AndroidTests()
	{
		Baslat(true, false);
	}

	/// <summary>A one-player round in that touch mode, past the help box and the first step right.</summary>
	private static void Tur(int dokunmaModu)
	{
		K.androidDokunmaModu = dokunmaModu;
		K.engelSayisi = 0;
		OyunaBasla();
		Motor.Bekle(1f);
		Dokun(TouchPhase.Began, 640, 360);
		Motor.Kare();
		Adimlar(1);
	}

	private static void AsagiDondu()
	{
		Adimlar(1);
		Konumda(Hucre, -Hucre, Kafa.gameObject);
	}

	[Fact]
	public void Swipe_TurnsTheSnake_ButNotBelowTheMinimumSwipe()
	{
		Tur(0);
		Dokun(TouchPhase.Began, 640, 300);
		Dokun(TouchPhase.Ended, 640, 300 - K.deltaParmak + 1);
		Adimlar(1);
		Konumda(2 * Hucre, 0, Kafa.gameObject);

		Dokun(TouchPhase.Began, 640, 300);
		Dokun(TouchPhase.Ended, 640, 100);
		Adimlar(1);
		Konumda(2 * Hucre, -Hucre, Kafa.gameObject);
	}

	[Fact]
	public void StaticTouch_ALowerTouchTurnsDown()
	{
		Tur(1);
		Dokun(TouchPhase.Began, 640, 100);
		AsagiDondu();
	}

	[Fact]
	public void RelativeTouch_ATouchBelowTheHeadTurnsDown()
	{
		Tur(2);
		Dokun(TouchPhase.Began, 100, 300);
		AsagiDondu();
	}

	[Fact]
	public void VirtualKeypad_LiesInTheFieldsLowerPart_AndItsArrowSteers()
	{
		Tur(3);
		// The arrows fill the band from 62.5% to 87.5% down the field.
		float ust = 360 - OyunKontrol.ustSinir * 72, yukseklik = 2 * OyunKontrol.ustSinir * 72;
		AndroidHareket android = K.GetComponent<AndroidHareket>();
		Rect[] oklar = new[] { "yukari1", "asagi1", "sag1", "sol1" }
			.Select(ad => (Rect)typeof(AndroidHareket).GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(android)).ToArray();
		Assert.Equal(ust + yukseklik * 0.625f, oklar.Min(r => r.y), 1);
		Assert.Equal(ust + yukseklik * 0.875f, oklar.Max(r => r.y + r.height), 1);
		Tikla("asagi");
		AsagiDondu();
	}

	[Fact]
	public void Zones1379_ATouchOnSevenTurnsDownWhileMovingSideways()
	{
		Tur(4);
		// Zone 7 is the left half of the lower band, 75% to 87.5% down the field.
		float x = 640 - OyunKontrol.sagSinir * 72, genislik = 2 * OyunKontrol.sagSinir * 72;
		float y = 360 - OyunKontrol.ustSinir * 72, yukseklik = 2 * OyunKontrol.ustSinir * 72;
		Assert.True(Goruluyor("7"));
		Dokun(TouchPhase.Began, x + genislik * 0.35f, 720 - (y + yukseklik * 0.8125f));
		AsagiDondu();
	}

	[Fact]
	public void TheHelpBoxStopsTimeUntilATouch()
	{
		OyunaBasla();
		Dokun(TouchPhase.Began, 640, 360);
		Motor.Bekle(3f);
		Assert.True(BilgiKutucugu.varMisin);
		Assert.Equal(0f, Time.timeScale);
		Assert.Contains(Motor.Kontroller, k => k.Yazi.Contains("Touch to start..."));
		Assert.False(Goruluyor("PAUSE"));
		Konumda(0, 0, Kafa.gameObject);

		Dokun(TouchPhase.Began, 640, 360);
		Motor.Kare();
		Assert.False(BilgiKutucugu.varMisin);
		Assert.Equal(1f, Time.timeScale);
		Adimlar(1);
		Konumda(Hucre, 0, Kafa.gameObject);
	}

	[Fact]
	public void TheDividerShowsInATwoPlayerSwipeRound()
	{
		K.oyuncuSayisi = 2;
		K.androidDokunmaModu = 2;
		OyunaBasla();
		// Relative touch is for one player, so the round starts in swipe mode.
		Assert.Equal(0, K.androidDokunmaModu);
		Motor.Bekle(1f);
		Dokun(TouchPhase.Began, 640, 360);
		Renderer cizgi = GameObject.Find("SahneCizgiCizici").GetComponent<Renderer>();
		Assert.False(cizgi.enabled);
		Motor.Bekle(2.1f);
		Assert.True(cizgi.enabled);
	}
}
