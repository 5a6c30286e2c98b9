/*
 * Tests of one-player rounds: how each mode sets the rules and builds the scene, steering,
 * wrapping and deadly borders, scoring, tail rules, and placing and moving food and obstacles. Tur
 * fixes speed 5 and no obstacles before starting. Tests then move food or obstacles by hand and
 * count head steps with Adimlar. Food on the field has z 0 and food off it another z, such as -20
 * while its first cell is taken, so the timing tests watch z to see it leave and land.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Launching a round, one player's rules, food and obstacles.</summary>
public class OyunTests : OyunTesti
{
	private static void Tur(bool kenaraDeginceOlum)
	{
		K.engelSayisi = 0;
		K.oyunHizi = 5;
		K.kenaraDeginceOlum = kenaraDeginceOlum;
		OyunaBasla();
	}

	[Theory]
	[InlineData("Classic", 1)]
	[InlineData("Classic (Big)", 5)]
	[InlineData("Tail Hunt", 3)]
	public void Start_AppliesTheModesRules_AndSahneHoldsTheRound(string mod, int oyunModu)
	{
		Tikla("SETTINGS");
		Tikla(mod);
		Tikla("SAVE");
		// The optimum size is read before the round so that Classic's cell size can be compared
		// with it.
		float optimum = K.OptimumYilanBoyutuBul();
		OyunaBasla();

		if (oyunModu == 1) Assert.Equal(optimum, Hucre);
		if (oyunModu == 5) Assert.Equal(0.1f, Hucre);
		Assert.Equal(oyunModu == 3 ? 2 : 1, K.oyuncuSayisi);
		Assert.Equal(oyunModu == 3 ? 0 : 1, K.yemekSayisi);
		Assert.Equal(oyunModu != 3, K.kuyrukYiyinceOlum);

		// Counts heads only, one for each player.
		Assert.Equal(K.oyuncuSayisi, Etiketli("YilanParca").Count(g => g.GetComponent<YilanHareket>().YilanKafasiMi()));
		Assert.Equal(K.yemekSayisi, Etiketli("YilanYemek").Count);
		Assert.Equal(K.engelSayisi, Etiketli("YilanEngel").Count);
		// The background scale is twice the right and top bounds, so those bounds are measured
		// from the middle.
		Assert.Equal(new Vector3(2 * OyunKontrol.sagSinir, 2 * OyunKontrol.ustSinir, 1), Etiketli("Arkaplan")[0].transform.localScale);
		// One temporary part per player at start; all are gone, together with the countdown
		// object, after 2.1 seconds.
		Assert.Equal(K.oyuncuSayisi, Etiketli("YilanParcaGecici").Count);

		Motor.Bekle(2.1f);
		Assert.Empty(Etiketli("YilanParcaGecici"));
		Assert.Null(GameObject.Find("GeriSayim"));
	}

	[Fact]
	public void KeysTurnTheSnake_ButNeverBackOnItself()
	{
		Tur(false);
		Adimlar(1);
		Konumda(Hucre, 0, Kafa.gameObject);
		// A would reverse the rightward move, so it is ignored and the head goes on to cell 2.
		Tus(KeyCode.A);
		Adimlar(1);
		Konumda(2 * Hucre, 0, Kafa.gameObject);
		// In a one-player round the arrow keys also steer snake 1.
		Tus(KeyCode.DownArrow);
		Adimlar(1);
		Konumda(2 * Hucre, -Hucre, Kafa.gameObject);

		// Two keys within one step: the second would reverse the last move, so the first stands.
		Tus(KeyCode.D);
		Tus(KeyCode.W);
		Adimlar(1);
		Konumda(3 * Hucre, -Hucre, Kafa.gameObject);
	}

	[Fact]
	public void LeavingTheFieldWrapsAround()
	{
		Tur(false);
		// Eight steps bring the head to the right edge cell; the ninth wraps it to -8.
		Adimlar(8);
		Konumda(8 * Hucre, 0, Kafa.gameObject);
		Adimlar(1);
		Konumda(-8 * Hucre, 0, Kafa.gameObject);
		Assert.False(Arayuz.oyunBitti);
	}

	[Fact]
	public void LeavingTheFieldKillsWhenSet()
	{
		Tur(true);
		Adimlar(9);
		Assert.True(Arayuz.oyunBitti);
		Assert.Equal("You left the game zone and lost!", Arayuz.yazi);
		// The end of round stops time.
		Assert.Equal(0f, Time.timeScale);
	}

	[Theory]
	[InlineData(false, 10)]
	[InlineData(true, 20)]
	public void FoodGrowsTheSnakeAndScoresPointsTimesSpeed_DoubledWithDeadlyBorders(bool kenaraDeginceOlum, int puan)
	{
		Tur(kenaraDeginceOlum);
		// The head reaches cell 2 after two steps, and the third step eats the food at cell 3. At
		// speed 5 that adds 10 points, or 20 with deadly borders.
		Etiketli("YilanYemek")[0].transform.position = new Vector3(3 * Hucre, 0, 0);
		Adimlar(2);
		int skor = OyunKontrol.skor1, parca = Etiketli("YilanParca").Count;
		Adimlar(1);
		Assert.Equal(skor + puan, OyunKontrol.skor1);
		Adimlar(1);
		// The new segment shows one step after the food is eaten.
		Assert.Equal(parca + 1, Etiketli("YilanParca").Count);
	}

	[Fact]
	public void AnObstacleKillsOnlyAfterTheStartDelay()
	{
		K.engelSayisi = 1;
		OyunaBasla();
		GameObject engel = Etiketli("YilanEngel")[0];
		Motor.Bekle(1.2f);
		// At 1.2 seconds, an obstacle dropped onto the head's cell still does no harm.
		engel.transform.position = Vector3.zero;
		Motor.Bekle(0.1f);
		Assert.False(Arayuz.oyunBitti);

		// Two cells ahead, after the delay, the head hits it in two steps.
		engel.transform.position = new Vector3(2 * Hucre, 0, 0);
		Adimlar(2);
		Assert.True(Arayuz.oyunBitti);
		Assert.Equal("You touched an obstacle and lost!", Arayuz.yazi);
	}

	[Fact]
	public void ObstaclesKeepOffTheSnakesRowAndColumn()
	{
		K.engelSayisi = 40;
		OyunaBasla();
		Motor.Bekle(1.5f);
		Assert.Equal(40, Etiketli("YilanEngel").Count);
		// The start row and column stay free of obstacles, even with 40 of them.
		Assert.All(Etiketli("YilanEngel"), e => Assert.True(e.transform.position.x != 0 && e.transform.position.y != 0));
	}

	[Fact]
	public void OwnTailKillsInClassic()
	{
		Tur(false);
		Adimlar(1);
		// Three more segments make the tail long enough for the four-step loop to land on it.
		Uzat(Kafa, 3);
		KendiKuyrugunaDon();
		Assert.True(Arayuz.oyunBitti);
		Assert.Equal("You ate yourself, game over.", Arayuz.yazi);
	}

	[Fact]
	public void OwnTailIsCutWhenItDoesNotKill_AndTheScoreWithIt()
	{
		// A round applies its mode's rules at start, so the Customized mode is saved first. That
		// way the hand-set tail rule and food count below stay in force.
		Tikla("SETTINGS");
		Tikla("Customized");
		Tikla("SAVE");
		K.kuyrukYiyinceOlum = false;
		K.yemekSayisi = 0;
		Tur(false);
		Adimlar(1);
		Uzat(Kafa, 4);
		OyunKontrol.skor1 = 100;
		KendiKuyrugunaDon();

		// Six parts, the last two cut: the score keeps 100 * 4 / 6.
		Assert.False(Arayuz.oyunBitti);
		Assert.Equal(66, OyunKontrol.skor1);
		Assert.Equal(4, Etiketli("YilanParca").Count);
	}

	[Fact]
	public void FoodMovesAfterItsTime_BlinkingFirstWhenThatIsOverFourSeconds()
	{
		K.cicekOlsun = false;
		Tur(false);
		GameObject yemek = Etiketli("YilanYemek")[0];
		Renderer r = yemek.GetComponent<Renderer>();
		// Two cells above the start is off the head's rightward row, so the food is never eaten.
		yemek.transform.position = new Vector3(0, 2 * Hucre, 0);
		float konduguAn = Time.time;
		Motor.Bekle(4.4f);
		Assert.True(r.enabled);
		int yanipSonme = 0;
		// Counts visibility changes until the food leaves the field. With the default 7.5 seconds
		// it must blink at least 19 times and leave after 7.4 to 7.7 seconds.
		for (bool once = r.enabled; yemek.transform.position.z == 0 && Time.time < konduguAn + 9; Motor.Kare())
		{
			if (r.enabled != once) yanipSonme++;
			once = r.enabled;
			Konumda(0, 2 * Hucre, yemek);
		}
		Assert.True(yanipSonme >= 19, yanipSonme + " blinks");
		Assert.InRange(Time.time - konduguAn, 7.4f, 7.7f);
		Motor.Kare();
		// One frame later it is shown again at a new cell.
		Assert.True(r.enabled);
		Assert.NotEqual(new Vector3(0, 2 * Hucre, 0), yemek.transform.position);
	}

	[Fact]
	public void FoodMovesWithoutBlinkingWhenItsTimeIsFourSecondsOrLess()
	{
		K.yemekYerDegistirmeSuresi = 3f;
		K.cicekOlsun = false;
		Tur(false);
		GameObject yemek = Etiketli("YilanYemek")[0];
		yemek.transform.position = new Vector3(0, 2 * Hucre, 0);
		float konduguAn = Time.time;
		while (yemek.transform.position.z == 0 && Time.time < konduguAn + 5)
		{
			// At 3 seconds, which is four or less, the food never blinks.
			Assert.True(yemek.GetComponent<Renderer>().enabled);
			Motor.Kare();
		}
		Assert.InRange(Time.time - konduguAn, 2.9f, 3.2f);
	}

	[Fact]
	public void FoodWhoseFirstCellIsTakenStillMovesOnceEachTime()
	{
		Tikla("SETTINGS");
		Tikla("Customized");
		Tikla("SAVE");
		K.yemekYerDegistirmeSuresi = 3f;
		K.yemekSayisi = 1;
		K.engelSayisi = 60;
		K.cicekOlsun = false;
		Random.seed = 73;
		OyunaBasla();
		GameObject yemek = Etiketli("YilanYemek")[0];
		// With this seed its first cell is taken, so it lands frames after its Start.
		Assert.Equal(-20f, yemek.transform.position.z);
		while (yemek.transform.position.z != 0) Motor.Kare();
		float konduguAn = Time.time;
		while (yemek.transform.position.z == 0) Motor.Kare();
		// Its time runs from when it lands, not from its Start.
		Assert.InRange(Time.time - konduguAn, 2.9f, 3.1f);

		// Placed again, it stays for its whole time: no second timer moves it.
		while (yemek.transform.position.z != 0) Motor.Kare();
		Vector3 yeni = yemek.transform.position;
		Motor.Bekle(2.8f);
		Assert.Equal(yeni, yemek.transform.position);
	}

	[Fact]
	public void FoodAndObstaclesMoveOffWhatTheyLandOn()
	{
		Tikla("SETTINGS");
		Tikla("Customized");
		Tikla("SAVE");
		// Thirty food, thirty obstacles and the one head part make 61 objects, each rounded to its
		// cell; no two may share a cell.
		K.yemekSayisi = 30;
		K.engelSayisi = 30;
		K.cicekOlsun = false;
		OyunaBasla();
		Motor.Bekle(1.5f);
		var hucreler = Motor.Nesneler.Where(g => g.tag == "YilanYemek" || g.tag == "YilanEngel" || g.tag == "YilanParca")
			.Select(g => System.Math.Round(g.transform.position.x / Hucre) + "," + System.Math.Round(g.transform.position.y / Hucre)).ToList();
		Assert.Equal(61, hucreler.Count);
		Assert.Equal(hucreler.Count, hucreler.Distinct().Count());
	}
}
