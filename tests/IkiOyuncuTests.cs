/*
 * Tests of two-player rounds and of Tail Hunt, which is mode 3. Tur sets up a round without food
 * or obstacles at speed 5, with tail growth pushed to 100 seconds so lengths stay fixed, and takes
 * one step. Adimlar counts only snake 1's steps. Player 1 steers with WASD and player 2 with the
 * arrows. RakibinKuyrugunaCarp and IkiTus build collisions from key presses and forced growth
 * through ParcaOlusturt, and the round's message is read from Arayuz.yazi.
 */
using UnityEngine;
using Xunit;

/// <summary>Two players, and Tail Hunt. The heads start five cells above and below the middle row.</summary>
public class IkiOyuncuTests : OyunTesti
{
	private static YilanHareket Kafa2 { get { return OyunKontrol.yilanKafa2; } }

	private static void Tur(int oyunModu, bool kenaraDeginceOlum)
	{
		OyunKontrol.oyunModu = oyunModu;
		K.oyuncuSayisi = 2;
		K.engelSayisi = 0;
		K.yemekSayisi = 0;
		K.oyunHizi = 5;
		K.kenaraDeginceOlum = kenaraDeginceOlum;
		K.kuyrukBuyumeZamani = 100f;
		OyunaBasla();
		Adimlar(1);
	}

	private static void IkiTus(KeyCode bir, KeyCode iki)
	{
		// Both keys are pressed before one frame, so both snakes turn in the same frame.
		Motor.TusBas(bir);
		Motor.TusBas(iki);
		Motor.Kare();
	}

	/// <summary>
	/// Snake 2 (three parts) turns up at column 3 while snake 1 comes down column 1 to row -1 and
	/// turns right: it reaches (3, -1) two steps after snake 2's head, onto its second segment.
	/// </summary>
	private static void RakibinKuyrugunaCarp(int ikincininParcalari)
	{
		Tus(KeyCode.S);
		// Snake 2 grows a segment, as when it eats.
		Kafa2.ParcaOlusturt();
		Adimlar(1);
		// A fourth part only when asked, so that Tail Hunt has two segments to cut.
		if (ikincininParcalari > 3) Kafa2.ParcaOlusturt();
		Adimlar(1);
		Tus(KeyCode.UpArrow);
		Adimlar(4);
		Tus(KeyCode.D);
		Adimlar(2);
	}

	[Fact]
	public void WasdAndArrowsSteerTheirOwnSnake()
	{
		Tur(4, false);
		Vector3 p1 = Kafa.transform.position, p2 = Kafa2.transform.position;
		// S turns only snake 1; snake 2 keeps going right until the arrow key turns it.
		Tus(KeyCode.S);
		Adimlar(1);
		Konumda(p1.x, p1.y - Hucre, Kafa.gameObject);
		Konumda(p2.x + Hucre, p2.y, Kafa2.gameObject);
		Tus(KeyCode.UpArrow);
		Adimlar(1);
		Konumda(p1.x, p1.y - 2 * Hucre, Kafa.gameObject);
		Konumda(p2.x + Hucre, p2.y + Hucre, Kafa2.gameObject);
	}

	[Fact]
	public void HeadOnIsADraw()
	{
		Tur(4, false);
		// Snake 1 turns down and snake 2 turns up, heading for each other.
		IkiTus(KeyCode.S, KeyCode.UpArrow);
		Adimlar(6);
		Assert.True(Arayuz.oyunBitti);
		Assert.Equal("Heads knocked each other. Round drawn!", Arayuz.yazi);
	}

	[Fact]
	public void RunningIntoTheOthersBodyLoses()
	{
		Tur(4, false);
		RakibinKuyrugunaCarp(3);
		// An extra frame lets the end of round register after the hit.
		Motor.Kare();
		Assert.True(Arayuz.oyunBitti);
		Assert.Equal("Player 1 touched Player 2's tail and lost!", Arayuz.yazi);
	}

	[Fact]
	public void BothDyingInTheSameStepIsADraw()
	{
		Tur(4, true);
		// Both snakes run right side by side towards the deadly border; Adimlar stops as soon as
		// the round ends.
		Adimlar(20);
		Motor.Kare();
		Assert.True(Arayuz.oyunBitti);
		Assert.Equal("Both players left the game zone at the same time, round drawn!", Arayuz.yazi);
	}

	[Fact]
	public void TailHunt_EatingTheRivalsTailStealsItWithTheBonus()
	{
		Tur(3, false);
		RakibinKuyrugunaCarp(4);
		// Two segments cut: 2 + 2 / 2.
		Assert.False(Arayuz.oyunBitti);
		Assert.Equal(3, OyunKontrol.skor1);
		Assert.Equal(3, OyunKontrol.maxSkor1);
		Assert.Equal(4, Etiketli("YilanParca").Count);
	}

	[Fact]
	public void PlayerTwosOwnTailIsCutWhenItDoesNotKill_AndTheScoreKeepsTheKeptShare()
	{
		K.kuyrukYiyinceOlum = false;
		Tur(4, false);
		// Snake 2 gets four extra segments and then loops onto its own tail with the arrow keys.
		Uzat(Kafa2, 4);
		OyunKontrol.skor2 = 100;
		KendiKuyrugunaDon(KeyCode.DownArrow, KeyCode.LeftArrow, KeyCode.UpArrow);

		// Six parts, the last two cut: the score keeps 100 * 4 / 6.
		Assert.False(Arayuz.oyunBitti);
		Assert.Equal(66, OyunKontrol.skor2);
	}

	[Theory]
	[InlineData(10, 8)]
	[InlineData(1, 0)]
	public void TailHunt_BitingTheOwnTailCostsAPointASegment(int skor, int kalan)
	{
		Tur(3, false);
		Uzat(Kafa, 4);
		OyunKontrol.skor1 = skor;
		KendiKuyrugunaDon();
		Assert.False(Arayuz.oyunBitti);
		Assert.Equal(kalan, OyunKontrol.skor1);
	}

	[Fact]
	public void TailHunt_TailsGrowEveryGrowthTime()
	{
		OyunKontrol.oyunModu = 3;
		K.kuyrukBuyumeZamani = 1f;
		OyunaBasla();
		// Each growth adds a part to each of the two snakes, so the count rises by two every
		// second.
		Motor.Bekle(2.9f);
		Assert.Equal(4, Etiketli("YilanParca").Count);
		Motor.Bekle(0.5f);
		Assert.Equal(6, Etiketli("YilanParca").Count);
		Motor.Bekle(1f);
		Assert.Equal(8, Etiketli("YilanParca").Count);
	}
}
