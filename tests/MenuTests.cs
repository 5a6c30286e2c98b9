/*
 * Tests of the main menu's sub-screens, the sound toggle and leaving with Escape. They are checked
 * through visible labels, recorded sounds and Motor.CikisIstendi. A 0.4 second wait separates a
 * return to the main screen from an Escape meant to quit.
 */
using UnityEngine;
using Xunit;

public class MenuTests : OyunTesti
{
	[Fact]
	public void HelpAndCreditsOpenAndGoBack_EscapeClosingASubScreenDoesNotQuit()
	{
		Tikla("HELP");
		Assert.True(Goruluyor("GOAL"));
		Tikla("CREDITS");
		Assert.True(Goruluyor("CODER"));
		Tikla("BACK");
		Assert.True(Goruluyor("START"));

		// The wait lets the next Escape count; an Escape right after going back is ignored.
		Motor.Bekle(0.4f);
		Tikla("HELP");
		Tus(KeyCode.Escape);
		Assert.True(Goruluyor("START"));
		Tus(KeyCode.Escape);
		Assert.False(Motor.CikisIstendi);
	}

	[Fact]
	public void SoundButton_CreatesTheMusicPlayerAndFadesIt_ButtonSoundsPlayOnlyWhileOn()
	{
		Tikla("HIGH SCORES");
		Tikla("BACK");
		// With sound off, button clicks record no sound.
		Assert.Empty(Motor.Sesler);

		Tikla("SOUND OFF");
		// Turning sound on plays the click and creates the music object tagged MuzikCalar at full
		// volume.
		Assert.Contains("butonTiklama", Motor.Sesler);
		AudioSource muzik = GameObject.FindWithTag("MuzikCalar").GetComponent<AudioSource>();
		Assert.True(muzik.isPlaying);
		Assert.Equal(1f, muzik.volume);

		Motor.Sesler.Clear();
		Tikla("SOUND ON");
		// Turning sound off plays no click.
		Assert.Empty(Motor.Sesler);
		Motor.Bekle(0.5f);
		// The music fades over about a second: half-way in, it is between 0.3 and 0.7.
		Assert.InRange(muzik.volume, 0.3f, 0.7f);
		Motor.Bekle(0.6f);
		Assert.Equal(0f, muzik.volume);

		Tikla("SOUND OFF");
		Motor.Bekle(0.5f);
		Assert.InRange(muzik.volume, 0.3f, 0.7f);
		Motor.Bekle(0.6f);
		Assert.Equal(1f, muzik.volume);
		// Turning sound on a second time reuses the one music player.
		Assert.Single(GameObject.FindGameObjectsWithTag("MuzikCalar"));
	}

	[Fact]
	public void HighScoreReset_ActsOnlyWithTheConfirmationOn()
	{
		OyunKontrol.yuksekSkorlar1[0] = 50;
		OyunKontrol.yuksekSkorIsimler1[0] = "Ada";
		Tikla("HIGH SCORES");
		Assert.True(Goruluyor("1- Ada\n50"));
		// RESET SCORES takes no click until the confirmation toggle is on.
		TiklanamazMi("RESET SCORES");

		Tikla("I want to reset the highscores");
		Tikla("RESET SCORES");
		Assert.True(Goruluyor("1- Empty\n0"));
		// After a reset the toggle is off again.
		TiklanamazMi("RESET SCORES");
	}

	[Fact]
	public void EscapeQuitsFromTheMainScreen_ButNotRightAfterGoingBack()
	{
		Tikla("HELP");
		Tikla("BACK");
		Tus(KeyCode.Escape);
		Assert.False(Motor.CikisIstendi);
		Motor.Bekle(0.4f);
		Tus(KeyCode.Escape);
		Assert.True(Motor.CikisIstendi);
	}

	[Fact]
	public void TurkishTextsWhenTheSystemLanguageIsTurkish()
	{
		// A Turkish system language gives Turkish labels in the menu and in the round.
		Baslat(false, true);
		Tikla("OYUNA BAŞLA");
		Motor.Kare();
		Assert.True(Goruluyor("Skor: 0"));
		Assert.True(Goruluyor("DURAKLAT"));
	}
}
