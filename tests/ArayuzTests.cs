/*
 * Tests of the in-round interface. Each test sets statics on OyunKontrol or on its settings object
 * K, starts a round, clicks labelled controls and checks which texts are on screen. KenardanCik is
 * the shared setup. It turns off obstacles, makes the borders deadly, places the food on or off
 * the head's path and runs steps until the head leaves the field. A named high score survives
 * Baslat, which resets the statics and keeps only the settings file, so the score must be stored
 * there.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The in-game interface: end of round, high scores, play again, pause.</summary>
public class ArayuzTests : OyunTesti
{
	/// <summary>A round whose snake eats the food, or keeps clear of it, and then leaves the field.</summary>
	private static void KenardanCik(bool yemekYesin, int maxSkor1 = 0, int maxSkor2 = 0)
	{
		K.engelSayisi = 0;
		K.kenaraDeginceOlum = true;
		OyunaBasla();
		// The head starts at the origin moving right. Food two cells to the right is eaten on the
		// second step; food two cells below is off that row and is never reached.
		Etiketli("YilanYemek")[0].transform.position = new Vector3(yemekYesin ? 2 * Hucre : 0, yemekYesin ? 0 : -2 * Hucre, 0);
		// The end of round ranks these as the players' best scores, which lets a test hand in
		// chosen values such as 40 and 35.
		OyunKontrol.maxSkor1 = maxSkor1;
		OyunKontrol.maxSkor2 = maxSkor2;
		// Thirty steps are more than the walk to the border needs, and Adimlar stops early once
		// the round is over.
		Adimlar(30);
		// A short wait lets the end screen's frames run before the test reads it.
		Motor.Bekle(0.1f);
	}

	[Fact]
	public void TheEndShowsMessageAndScore_AndANamedHighScoreReachesTheHighScoreScreen()
	{
		// Clicking the "SOUND OFF" button turns sound on. The clear below means that only the end
		// of round's sound is counted.
		Tikla("SOUND OFF");
		Motor.Sesler.Clear();
		KenardanCik(true);
		int skor = OyunKontrol.skor1;
		Assert.True(skor > 0);
		Assert.True(Goruluyor("You left the game zone and lost!"));
		Assert.True(Goruluyor("Score: " + skor));
		Assert.Single(Motor.Sesler, s => s.StartsWith("bitis"));

		// With the name field still empty SAVE takes no click, and PLAY AGAIN waits until the name
		// is saved.
		TiklanamazMi("SAVE");
		Assert.False(Goruluyor("PLAY AGAIN"));
		Motor.Yaz(1, "Ada");
		Motor.Kare();
		Tikla("SAVE");
		// Saving does not play the end sound a second time.
		Assert.Single(Motor.Sesler, s => s.StartsWith("bitis"));
		Tikla("MAIN MENU");
		Tikla("HIGH SCORES");
		Assert.True(Goruluyor("1- Ada\n" + skor));
		Assert.True(Goruluyor("2- Empty\n0"));
		// A fresh program run, so the entry seen again can only come from the settings file.
		Baslat(false, false);
		Tikla("HIGH SCORES");
		Assert.True(Goruluyor("1- Ada\n" + skor));
	}

	[Fact]
	public void HighScoresGoInAtTheirRank_PlayerOneFirstThenPlayerTwo()
	{
		// With the table 50, 30, 10, player 1's 40 goes in second, which pushes 30 to third and
		// drops 10.
		OyunKontrol.yuksekSkorlar1 = new[] { 50, 30, 10 };
		OyunKontrol.yuksekSkorIsimler1 = new[] { "A", "B", "C" };
		K.oyuncuSayisi = 2;
		K.yemekSayisi = 0;
		KenardanCik(false, 40, 35);

		Assert.True(Goruluyor("Player 1: New high score! Type your name:"));
		Motor.Yaz(1, "Ada");
		Motor.Kare();
		Tikla("SAVE");
		// 35 beats the new third place, 30, so player 2 names it too.
		Assert.True(Goruluyor("Player 2: New high score! Type your name:"));
		// The name field is emptied between the two entries, so player 2 does not inherit "Ada".
		Assert.Equal("", Motor.Kontroller.First(k => k.Tur == KontrolTuru.TextField).Deger);
		Motor.Yaz(1, "Bo");
		Motor.Kare();
		Tikla("SAVE");
		Assert.True(Goruluyor("PLAY AGAIN"));
		Assert.Equal(new[] { 50, 40, 35 }, OyunKontrol.yuksekSkorlar1);
		Assert.Equal(new[] { "A", "Ada", "Bo" }, OyunKontrol.yuksekSkorIsimler1);
	}

	[Fact]
	public void TheCustomModeKeepsNoHighScores()
	{
		// Mode 4 is the one the SETTINGS screen's "Customized" button selects.
		OyunKontrol.oyunModu = 4;
		KenardanCik(true);
		// A score was made, yet PLAY AGAIN shows at once with no name prompt.
		Assert.True(OyunKontrol.maxSkor1 > 0);
		Assert.True(Goruluyor("PLAY AGAIN"));
	}

	[Fact]
	public void PlayAgainStartsAFreshRound()
	{
		KenardanCik(false);
		Tikla("PLAY AGAIN");
		Motor.Kare();
		// The end of round sets the time scale to 0, and PLAY AGAIN must restore 1 and clear the
		// flag.
		Assert.False(Arayuz.oyunBitti);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Goruluyor("Score: 0"));
		// The head is back at the origin and again steps right.
		Konumda(0, 0, Kafa.gameObject);
		Adimlar(1);
		Konumda(Hucre, 0, Kafa.gameObject);
	}

	[Fact]
	public void PauseStopsTheSnake_ResumeGoesOn_MainMenuLeaves()
	{
		OyunaBasla();
		Adimlar(1);
		// Escape pauses during play.
		Tus(KeyCode.Escape);
		Assert.True(Arayuz.PauseMi());
		Assert.True(Goruluyor("PAUSED"));
		Vector3 p = Kafa.transform.position;
		// A full second of paused time leaves the head where it was.
		Motor.Bekle(1f);
		Konumda(p.x, p.y, Kafa.gameObject);

		Tikla("RESUME");
		Adimlar(1);
		Konumda(p.x + Hucre, p.y, Kafa.gameObject);

		// The PAUSE button leads back to the pause screen, and leaving from there must restore the
		// time scale on the main menu.
		Tikla("PAUSE");
		Tikla("MAIN MENU");
		Assert.Equal("AnaMenu", Application.loadedLevelName);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Goruluyor("START"));
	}
}
