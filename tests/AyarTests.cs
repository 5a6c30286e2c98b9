/*
 * Tests of the settings and graphics screens. Sliders are driven by index through Kaydir and
 * buttons by label, and the results are read back from K or OyunKontrol. Saved values are checked
 * across Baslat, which keeps only the per-test settings file, while CANCEL and RESET are checked
 * against the stored and default values. Maksimum reads the limit for food plus obstacles from the
 * "Maximum: " label.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class AyarTests : OyunTesti
{
	private static int Maksimum()
	{
		// "Maximum: " is nine characters long, so Substring(9) leaves just the number to parse.
		return int.Parse(Motor.Kontroller.First(k => k.Yazi.StartsWith("Maximum: ")).Yazi.Substring(9).Trim());
	}

	[Fact]
	public void Save_KeepsTheValuesThroughARestart()
	{
		Tikla("SETTINGS");
		// Slider 1 sets the speed, as the check on oyunHizi below shows.
		Kaydir(1, 12);
		Tikla("Customized");
		Tikla("By Leaving Game Zone");
		Tikla("SAVE");

		Baslat(false, false);
		Assert.Equal(12, K.oyunHizi);
		Assert.Equal(4, OyunKontrol.oyunModu);
		Assert.True(K.kenaraDeginceOlum);
	}

	[Fact]
	public void ReturnSavesTheSettingsAndTheGraphics_WithoutStartingTheGame()
	{
		Tikla("SETTINGS");
		Kaydir(1, 12);
		// Return saves and goes back to the main screen without starting a round; only a Return on
		// the main screen loads Sahne.
		Tus(KeyCode.Return);
		Assert.True(Goruluyor("START"));
		Tikla("GRAPHICS");
		Tus(KeyCode.Return);
		Assert.True(Goruluyor("START"));

		Baslat(false, false);
		Assert.Equal(12, K.oyunHizi);
		Tus(KeyCode.Return);
		Assert.Equal("Sahne", Application.loadedLevelName);
	}

	[Fact]
	public void Reset_GivesTheDefaults_CancelBringsBackTheStoredValues()
	{
		Tikla("SETTINGS");
		Kaydir(1, 12);
		Tikla("RESET");
		// These are the defaults RESET restores.
		Assert.Equal(5, K.oyunHizi);
		Assert.Equal(0, K.engelSayisi);
		Assert.Equal(1, K.yemekSayisi);
		Assert.True(K.kuyrukYiyinceOlum);
		Assert.Equal(7.5f, K.yemekYerDegistirmeSuresi);
		Tikla("SAVE");

		Tikla("SETTINGS");
		// The unsaved 15 is dropped by CANCEL, leaving the 5 that was saved.
		Kaydir(1, 15);
		Tikla("CANCEL");
		Assert.Equal(5, K.oyunHizi);
	}

	[Fact]
	public void FoodPlusObstaclesAreTrimmedToTheMaximum()
	{
		Tikla("SETTINGS");
		Tikla("Customized");
		// Pushing slider 3 far past its range makes the obstacle count equal the maximum less the
		// food.
		Kaydir(3, 1000f);
		int maksimum = Maksimum();
		Assert.Equal(maksimum - K.yemekSayisi, K.engelSayisi);

		// A bigger snake leaves fewer cells, so the maximum falls and the larger count is cut.
		Kaydir(2, 1.5f);
		// The count is already at the old maximum, so a lower one forces a cut.
		Assert.True(Maksimum() < maksimum);
		Assert.Equal(Maksimum() - K.yemekSayisi, K.engelSayisi);
	}

	[Fact]
	public void CalculateTimeAutomatically_SetsTheClampedTime()
	{
		Tikla("SETTINGS");
		Kaydir(1, 20f);
		Tikla("Calculate Time Automatically");
		// 17 columns at speed 20: 4 * 17 / 20.
		Assert.Equal(3.4f, K.yemekYerDegistirmeSuresi, 3);
		// At speed 1 the formula gives 4 * 17 / 1 = 68, which is clamped to 20.
		Kaydir(1, 1f);
		Tikla("Calculate Time Automatically");
		Assert.Equal(20f, K.yemekYerDegistirmeSuresi);
	}

	[Fact]
	public void Graphics_SaveResetAndCancel()
	{
		Tikla("GRAPHICS");
		Tikla("Simple");
		Assert.False(K.gelismisGrafikler);
		Tikla("RESET");
		Assert.True(K.gelismisGrafikler);
		// Sand is chosen and then cancelled, so the grass background stays.
		Tikla("Sand");
		Tikla("CANCEL");
		Assert.True(K.cimenArkaplan);

		Tikla("GRAPHICS");
		Tikla("Sand");
		Tikla("SAVE");
		Baslat(false, false);
		Assert.False(K.cimenArkaplan);
	}

	[Fact]
	public void SimpleGraphicsColourTheSnakeAndDropTextures()
	{
		Tikla("GRAPHICS");
		Tikla("Simple");
		Tikla("SAVE");
		OyunaBasla();
		// The wait passes the start countdown, after which the temporary snake parts are gone.
		Motor.Bekle(2.5f);

		Assert.Equal(Color.red, Kafa.renderer.material.color);
		Assert.Equal("yilan_basit", Kafa.renderer.material.mainTexture.name);
		// Only the head is left as a snake part.
		Assert.Single(Etiketli("YilanParca"));
		Assert.Empty(Etiketli("YilanParcaGecici"));
		Renderer arkaplan = Etiketli("Arkaplan")[0].GetComponent<Renderer>();
		Assert.Null(arkaplan.material.mainTexture);
		Assert.Equal((Color)new Color32(0, 158, 0, 255), arkaplan.material.color);
		Assert.All(Etiketli("YilanEngel"), e => Assert.Equal(Color.black, e.GetComponent<Renderer>().material.color));
	}

	[Fact]
	public void SandGivesTheSandBackgroundAndObstacles()
	{
		Tikla("GRAPHICS");
		Tikla("Sand");
		Tikla("SAVE");
		OyunaBasla();

		Assert.Equal("kum_zemin", Etiketli("Arkaplan")[0].GetComponent<Renderer>().material.mainTexture.name);
		// Without this check, Assert.All below would pass on an empty list.
		Assert.NotEmpty(Etiketli("YilanEngel"));
		Assert.All(Etiketli("YilanEngel"), e => Assert.Equal("engel_kum", e.GetComponent<Renderer>().material.mainTexture.name));
	}
}
