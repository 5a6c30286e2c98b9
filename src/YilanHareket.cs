/*
 * Moves one segment of a grid snake in timed steps, for one or two players. The head reads keys or
 * touch input, and each other segment follows the direction its predecessor last moved in.
 * Segments form a doubly linked chain through oncekiParca and sonrakiParca, and static fields hold
 * each player's tail and length so the head can grow or cut the chain. The head handles edge,
 * obstacle, food and body collisions, updates scores in OyunKontrol and ends the round through
 * Arayuz. YilanStaticleriResetle has to run between rounds because these statics outlive any one
 * snake.
 */
using System.Collections;
using UnityEngine;

public class YilanHareket : MonoBehaviour
{
	/// <summary>
	/// Holds each player's current last segment. Every segment takes this slot when it starts, and
	/// growth is spawned from whatever segment is in it.
	/// </summary>
	public static YilanHareket sondakiParca1;
	public static YilanHareket sondakiParca2;

	/// <summary>
	/// Set when this head dies in a two-player round. The other snake's BerabereMi coroutine reads
	/// it to choose between a loss and a draw.
	/// </summary>
	private bool olum;
	/// <summary>
	/// Segment count per player, starting at 1 for the head. It is raised in YeniParcaOlustur,
	/// lowered when segments are cut, and used as the divisor when a cut scales the score.
	/// </summary>
	private static int yilanUzunluk1 = 1;
	private static int yilanUzunluk2 = 1;
	/// <summary>
	/// Scratch counter shared by all segments. It is zeroed before a cut and then raised by YokEt.
	/// </summary>
	private static int kesilenParcaSayisi;
	/// <summary>
	/// Player number, 1 or 2. New segments copy it from the segment that spawns them.
	/// </summary>
	private int oyuncu = 1;
	private Transform digerOyuncu;
	private OyunKontrol kontrol;
	/// <summary>
	/// Direction of the next step, one cell along an axis. For body segments it is copied from the
	/// previous segment.
	/// </summary>
	private Vector3 gidilecekHareketYonu;
	/// <summary>
	/// Direction of the last completed step. It starts as zero, so the first input is never treated
	/// as a reversal.
	/// </summary>
	private Vector3 mevcutHareketYonu;
	/// <summary>
	/// Time.time at which the next grid step may happen.
	/// </summary>
	private float sonrakiHareketZamani;
	private float yilanEbat;
	/// <summary>
	/// Links to the neighbours toward the tail and toward the head. The head has no oncekiParca,
	/// and the tail has no live sonrakiParca.
	/// </summary>
	private YilanHareket sonrakiParca;
	private YilanHareket oncekiParca;
	/// <summary>
	/// Growth request. When set, the next step spawns one segment behind the current tail.
	/// </summary>
	private bool parcaBekliyor;
	private bool yilanKafa;
	private Transform tr;

	/// <summary>
	/// Must be called before Start runs, because Start uses oyuncu to pick textures and the tail
	/// slot.
	/// </summary>
	public void IkinciOyuncuTanimla()
	{
		this.oyuncu = 2;
	}

	/// <summary>
	/// Queues one segment of growth for the next step instead of spawning it at once.
	/// </summary>
	public void ParcaOlusturt()
	{
		this.parcaBekliyor = true;
	}

	/// <summary>
	/// Needed only with two players. The head uses this transform for the head-on check and reads
	/// its olum flag in BerabereMi.
	/// </summary>
	public void DigerOyuncuyuAyarla(Transform t)
	{
		this.digerOyuncu = t;
	}

	public Vector3 MevcutYonuAl()
	{
		return this.mevcutHareketYonu;
	}

	public void YilanKafasiAta()
	{
		this.yilanKafa = true;
	}

	public bool YilanKafasiMi()
	{
		return this.yilanKafa;
	}

	/// <summary>
	/// Static fields keep their values across rounds and scene loads. This puts both lengths back
	/// to 1 and clears both tail slots and the cut counter.
	/// </summary>
	public static void YilanStaticleriResetle()
	{
		YilanHareket.yilanUzunluk1 = 1;
		YilanHareket.yilanUzunluk2 = 1;
		YilanHareket.sondakiParca1 = null;
		YilanHareket.sondakiParca2 = null;
		YilanHareket.kesilenParcaSayisi = 0;
	}

	/// <summary>
	/// Body segments read this neighbour's direction in Start and every frame, so it must be set
	/// before Start.
	/// </summary>
	public void OncekiParcaAta(YilanHareket y)
	{
		this.oncekiParca = y;
	}

	private void Awake()
	{
		this.tr = base.transform;
		// Keeps oyuncu within 1 and 2, so the two-way branches elsewhere cover every case. Awake
		// runs inside Instantiate, before YeniParcaOlustur copies the player number.
		this.oyuncu = Mathf.Clamp(this.oyuncu, 1, 2);
		this.kontrol = OyunKontrol.kontrol;
	}

	private void Start()
	{
		this.gidilecekHareketYonu = Vector3.right;
		this.mevcutHareketYonu = Vector3.zero;
		// Each segment is scaled to one cell and every step moves by the same size, so
		// neighbouring segments sit on adjacent cells.
		this.yilanEbat = this.kontrol.yilanParcaEbati;
		this.tr.localScale = Vector3.one * this.yilanEbat;
		if (this.kontrol.gelismisGrafikler)
		{
			if (!this.yilanKafa)
			{
				// A new body segment starts out facing where its predecessor last moved, so it
				// follows from its first step.
				this.gidilecekHareketYonu = this.oncekiParca.MevcutYonuAl();
				if (this.oyuncu == 1)
				{
					base.renderer.material.mainTexture = Kaplamalar.kuyruk;
				}
				else
				{
					base.renderer.material.mainTexture = Kaplamalar.y_kuyruk;
				}
				// Sets the rotation about z for each direction: right 180, down 90, left 0 and up
				// 270. The last branch also catches the zero vector. The same mapping is used for
				// heads and tails below.
				if (this.gidilecekHareketYonu == Vector3.right)
				{
					this.tr.eulerAngles = Vector3.forward * 180f;
				}
				else if (this.gidilecekHareketYonu == -Vector3.up)
				{
					this.tr.eulerAngles = Vector3.forward * 90f;
				}
				else if (this.gidilecekHareketYonu == -Vector3.right)
				{
					this.tr.eulerAngles = Vector3.zero;
				}
				else
				{
					this.tr.eulerAngles = Vector3.forward * 270f;
				}
			}
			else
			{
				if (this.oyuncu == 1)
				{
					base.renderer.material.mainTexture = Kaplamalar.kafa;
				}
				else
				{
					base.renderer.material.mainTexture = Kaplamalar.y_kafa;
				}
				// The head starts moving right, so it gets the rotation that matches that
				// direction.
				this.tr.eulerAngles = Vector3.forward * 180f;
			}
		}
		// While the start window (oyunBaslamaAni plus oyunBaslamaSuresi) is still open, the first
		// step waits a full oyunBaslamaSuresi from now. Otherwise it waits one step interval; with
		// oyunHizi 5 that interval is 1 / 5 = 0.2 s.
		if (Arayuz.oyunBaslamaAni + this.kontrol.oyunBaslamaSuresi > Time.time)
		{
			this.sonrakiHareketZamani = Time.time + this.kontrol.oyunBaslamaSuresi;
		}
		else
		{
			this.sonrakiHareketZamani = Time.time + 1f / this.kontrol.oyunHizi;
		}
		// Each segment registers itself as its player's tail when it starts, so growth attaches to
		// the newest segment.
		if (this.oyuncu == 1)
		{
			YilanHareket.sondakiParca1 = this;
		}
		else
		{
			YilanHareket.sondakiParca2 = this;
		}
		// With plain graphics, all segments share one texture and are told apart only by colour.
		if (!this.kontrol.gelismisGrafikler)
		{
			base.renderer.material.mainTexture = (Resources.Load("yilan_basit") as Texture2D);
			this.YilaniRenklendir();
		}
	}

	/// <summary>
	/// Update only picks the next direction; the move happens on the timed step in LateUpdate. If
	/// several keys are pressed between steps, only the last accepted one counts.
	/// </summary>
	private void Update()
	{
		if (this.yilanKafa)
		{
			if (!OyunKontrol.android)
			{
				if (this.oyuncu == 1)
				{
					// A single player can steer with either WASD or the arrow keys. With two
					// players, WASD belongs to player 1 and the arrows to player 2.
					if (this.kontrol.oyuncuSayisi == 1)
					{
						if (Input.GetKeyDown(KeyCode.A) || Input.GetKeyDown(KeyCode.LeftArrow))
						{
							// Each turn is checked against the committed direction, not the
							// pending one, so two quick presses within one step cannot add up to a
							// reversal. For example, if the snake is moving right and the player
							// presses up then left, the pending direction stays up.
							if (this.mevcutHareketYonu != Vector3.right)
							{
								this.gidilecekHareketYonu = -Vector3.right;
							}
						}
						if (Input.GetKeyDown(KeyCode.D) || Input.GetKeyDown(KeyCode.RightArrow))
						{
							if (this.mevcutHareketYonu != -Vector3.right)
							{
								this.gidilecekHareketYonu = Vector3.right;
							}
						}
						if (Input.GetKeyDown(KeyCode.W) || Input.GetKeyDown(KeyCode.UpArrow))
						{
							if (this.mevcutHareketYonu != -Vector3.up)
							{
								this.gidilecekHareketYonu = Vector3.up;
							}
						}
						if (Input.GetKeyDown(KeyCode.S) || Input.GetKeyDown(KeyCode.DownArrow))
						{
							if (this.mevcutHareketYonu != Vector3.up)
							{
								this.gidilecekHareketYonu = -Vector3.up;
							}
						}
					}
					else
					{
						if (Input.GetKeyDown(KeyCode.A) && this.mevcutHareketYonu != Vector3.right)
						{
							this.gidilecekHareketYonu = -Vector3.right;
						}
						if (Input.GetKeyDown(KeyCode.D) && this.mevcutHareketYonu != -Vector3.right)
						{
							this.gidilecekHareketYonu = Vector3.right;
						}
						if (Input.GetKeyDown(KeyCode.W) && this.mevcutHareketYonu != -Vector3.up)
						{
							this.gidilecekHareketYonu = Vector3.up;
						}
						if (Input.GetKeyDown(KeyCode.S) && this.mevcutHareketYonu != Vector3.up)
						{
							this.gidilecekHareketYonu = -Vector3.up;
						}
					}
				}
				else
				{
					if (Input.GetKeyDown(KeyCode.LeftArrow) && this.mevcutHareketYonu != Vector3.right)
					{
						this.gidilecekHareketYonu = -Vector3.right;
					}
					if (Input.GetKeyDown(KeyCode.RightArrow) && this.mevcutHareketYonu != -Vector3.right)
					{
						this.gidilecekHareketYonu = Vector3.right;
					}
					if (Input.GetKeyDown(KeyCode.UpArrow) && this.mevcutHareketYonu != -Vector3.up)
					{
						this.gidilecekHareketYonu = Vector3.up;
					}
					if (Input.GetKeyDown(KeyCode.DownArrow) && this.mevcutHareketYonu != Vector3.up)
					{
						this.gidilecekHareketYonu = -Vector3.up;
					}
				}
			}
		}
		else
		{
			// Copies the direction the predecessor committed on its last step, so the chain
			// retraces the head's path one cell behind.
			this.gidilecekHareketYonu = this.oncekiParca.MevcutYonuAl();
		}
	}

	private void LateUpdate()
	{
		// Each pass through this block is one grid step. The next deadline is measured from the
		// current time, so a late frame delays later steps rather than causing catch-up steps.
		if (this.sonrakiHareketZamani <= Time.time)
		{
			this.sonrakiHareketZamani = Time.time + 1f / this.kontrol.oyunHizi;
			if (this.yilanKafa && OyunKontrol.android)
			{
				// Touch steering is ignored for the first second after the round starts.
				if (Time.time - Arayuz.oyunBaslamaAni > 1f)
				{
					// Takes the touch direction unless it is the exact reverse of the last step.
					// The accepted direction is then written back, so a rejected reversal is
					// replaced by the current heading.
					Vector3 dokunmaYonu = OyunKontrol.androidHareket.YonAl(this.oyuncu);
					if (dokunmaYonu != -this.mevcutHareketYonu)
					{
						this.gidilecekHareketYonu = dokunmaYonu;
					}
					OyunKontrol.androidHareket.YonAyarla(this.oyuncu, this.gidilecekHareketYonu);
				}
			}
			// Growth is spawned from the tail slot, not from this head. The new segment appears on
			// the tail's cell and is linked behind it.
			if (this.parcaBekliyor)
			{
				if (this.oyuncu == 1)
				{
					YilanHareket.sondakiParca1.YeniParcaOlustur();
				}
				else
				{
					YilanHareket.sondakiParca2.YeniParcaOlustur();
				}
				this.parcaBekliyor = false;
			}
			// Head-on test for two players. If this head's next cell is where the other head now
			// stands, and the other is heading straight back, the heads would pass through each
			// other within one step, so the round is a draw. Coordinates are compared with a 1E-06
			// tolerance because they are floats.
			if (this.yilanKafa && this.kontrol.oyuncuSayisi == 2 && Mathf.Abs(this.tr.position.x + this.gidilecekHareketYonu.x * this.yilanEbat - this.digerOyuncu.position.x) < 1E-06f && Mathf.Abs(this.tr.position.y + this.gidilecekHareketYonu.y * this.yilanEbat - this.digerOyuncu.position.y) < 1E-06f && this.digerOyuncu.GetComponent<YilanHareket>().gidilecekHareketYonu == -this.gidilecekHareketYonu)
			{
				if (OyunKontrol.dil == 0)
				{
					Arayuz.yazi = "Kafalar tokuştu. Berabere!";
				}
				else
				{
					Arayuz.yazi = "Heads knocked each other. Round drawn!";
				}
				// OyunuSonlandir does not leave this method, so the current step still completes.
				this.OyunuSonlandir();
			}
			// Moves exactly one cell; the bounds below are checked on the moved position.
			this.tr.position += this.gidilecekHareketYonu * this.yilanEbat;
			// This copy receives the wrapped coordinates and is written back after both axes are
			// handled, so x and y wrap independently.
			Vector3 position = this.tr.position;
			if (this.tr.position.x > OyunKontrol.sagSinir)
			{
				if (this.kontrol.kenaraDeginceOlum)
				{
					// With two players, the death goes through BerabereMi so that a simultaneous
					// death of the other snake can make it a draw.
					if (this.kontrol.oyuncuSayisi == 2)
					{
						this.olum = true;
						base.StartCoroutine(this.BerabereMi(0));
					}
					else
					{
						if (OyunKontrol.dil == 0)
						{
							Arayuz.yazi = "Sahadan dışarı çıktın ve kaybettin!";
						}
						else
						{
							Arayuz.yazi = "You left the game zone and lost!";
						}
						this.OyunuSonlandir();
					}
				}
				else
				{
					// Wraps to the opposite side, mirrored and moved one cell inward. For example,
					// with sagSinir 5 and size 1, a head at x 6 moves to -6 + 1 = -5.
					position.x = -this.tr.position.x + this.yilanEbat;
				}
			}
			else if (this.tr.position.x < -OyunKontrol.sagSinir)
			{
				if (this.kontrol.kenaraDeginceOlum)
				{
					if (this.kontrol.oyuncuSayisi == 2)
					{
						this.olum = true;
						base.StartCoroutine(this.BerabereMi(0));
					}
					else
					{
						if (OyunKontrol.dil == 0)
						{
							Arayuz.yazi = "Sahadan dışarı çıktın ve kaybettin!";
						}
						else
						{
							Arayuz.yazi = "You left the game zone and lost!";
						}
						this.OyunuSonlandir();
					}
				}
				else
				{
					// Mirror case for the left edge: with sagSinir 5 and size 1, x -6 becomes 6 -
					// 1 = 5.
					position.x = -this.tr.position.x - this.yilanEbat;
				}
			}
			if (this.tr.position.y > OyunKontrol.ustSinir)
			{
				if (this.kontrol.kenaraDeginceOlum)
				{
					if (this.kontrol.oyuncuSayisi == 2)
					{
						this.olum = true;
						base.StartCoroutine(this.BerabereMi(0));
					}
					else
					{
						if (OyunKontrol.dil == 0)
						{
							Arayuz.yazi = "Sahadan dışarı çıktın ve kaybettin!";
						}
						else
						{
							Arayuz.yazi = "You left the game zone and lost!";
						}
						this.OyunuSonlandir();
					}
				}
				else
				{
					position.y = -this.tr.position.y + this.yilanEbat;
				}
			}
			else if (this.tr.position.y < -OyunKontrol.ustSinir)
			{
				if (this.kontrol.kenaraDeginceOlum)
				{
					if (this.kontrol.oyuncuSayisi == 2)
					{
						this.olum = true;
						base.StartCoroutine(this.BerabereMi(0));
					}
					else
					{
						if (OyunKontrol.dil == 0)
						{
							Arayuz.yazi = "Sahadan dışarı çıktın ve kaybettin!";
						}
						else
						{
							Arayuz.yazi = "You left the game zone and lost!";
						}
						this.OyunuSonlandir();
					}
				}
				else
				{
					position.y = -this.tr.position.y - this.yilanEbat;
				}
			}
			this.tr.position = position;
			// Commits the direction after the move; body segments read it on their next Update.
			this.mevcutHareketYonu = this.gidilecekHareketYonu;
			if (this.kontrol.gelismisGrafikler)
			{
				if (this.yilanKafa)
				{
					if (this.oyuncu == 1)
					{
						base.renderer.material.mainTexture = Kaplamalar.kafa;
					}
					else
					{
						base.renderer.material.mainTexture = Kaplamalar.y_kafa;
					}
					if (this.gidilecekHareketYonu == Vector3.right)
					{
						this.tr.eulerAngles = Vector3.forward * 180f;
					}
					else if (this.gidilecekHareketYonu == -Vector3.up)
					{
						this.tr.eulerAngles = Vector3.forward * 90f;
					}
					else if (this.gidilecekHareketYonu == -Vector3.right)
					{
						this.tr.eulerAngles = Vector3.zero;
					}
					else
					{
						this.tr.eulerAngles = Vector3.forward * 270f;
					}
				}
				else
				{
					// After moving, a body segment reads its predecessor's new direction. If that
					// equals the direction it just moved, the segment is straight; otherwise the
					// chain bends here and a corner texture is used.
					this.gidilecekHareketYonu = this.oncekiParca.MevcutYonuAl();
					// A segment with no successor is the tail. After a cut, the destroyed
					// successor compares equal to null under Unity's object equality, so the kept
					// segment renders as a tail.
					if (this.sonrakiParca == null)
					{
						if (this.oyuncu == 1)
						{
							base.renderer.material.mainTexture = Kaplamalar.kuyruk;
						}
						else
						{
							base.renderer.material.mainTexture = Kaplamalar.y_kuyruk;
						}
						if (this.gidilecekHareketYonu == Vector3.right)
						{
							this.tr.eulerAngles = Vector3.forward * 180f;
						}
						else if (this.gidilecekHareketYonu == -Vector3.up)
						{
							this.tr.eulerAngles = Vector3.forward * 90f;
						}
						else if (this.gidilecekHareketYonu == -Vector3.right)
						{
							this.tr.eulerAngles = Vector3.zero;
						}
						else
						{
							this.tr.eulerAngles = Vector3.forward * 270f;
						}
					}
					else if (this.gidilecekHareketYonu == this.mevcutHareketYonu)
					{
						if (this.oyuncu == 1)
						{
							base.renderer.material.mainTexture = Kaplamalar.govde;
						}
						else
						{
							base.renderer.material.mainTexture = Kaplamalar.y_govde;
						}
						if (this.gidilecekHareketYonu == Vector3.right)
						{
							this.tr.eulerAngles = Vector3.forward * 180f;
						}
						else if (this.gidilecekHareketYonu == -Vector3.up)
						{
							this.tr.eulerAngles = Vector3.forward * 90f;
						}
						else if (this.gidilecekHareketYonu == -Vector3.right)
						{
							this.tr.eulerAngles = Vector3.zero;
						}
						else
						{
							this.tr.eulerAngles = Vector3.forward * 270f;
						}
					}
					else
					{
						// Chooses the corner texture from the old and new directions, and every
						// corner gets the fixed 180 degree rotation below. For example, moving up
						// then turning right uses yukariSag, while moving right then turning up
						// uses asagiSol.
						if (this.mevcutHareketYonu == Vector3.up)
						{
							if (this.gidilecekHareketYonu == Vector3.right)
							{
								if (this.oyuncu == 1)
								{
									base.renderer.material.mainTexture = Kaplamalar.yukariSag;
								}
								else
								{
									base.renderer.material.mainTexture = Kaplamalar.y_yukariSag;
								}
							}
							else if (this.oyuncu == 1)
							{
								base.renderer.material.mainTexture = Kaplamalar.yukariSol;
							}
							else
							{
								base.renderer.material.mainTexture = Kaplamalar.y_yukariSol;
							}
						}
						else if (this.mevcutHareketYonu == -Vector3.up)
						{
							if (this.gidilecekHareketYonu == Vector3.right)
							{
								if (this.oyuncu == 1)
								{
									base.renderer.material.mainTexture = Kaplamalar.asagiSag;
								}
								else
								{
									base.renderer.material.mainTexture = Kaplamalar.y_asagiSag;
								}
							}
							else if (this.oyuncu == 1)
							{
								base.renderer.material.mainTexture = Kaplamalar.asagiSol;
							}
							else
							{
								base.renderer.material.mainTexture = Kaplamalar.y_asagiSol;
							}
						}
						else if (this.mevcutHareketYonu == Vector3.right)
						{
							if (this.gidilecekHareketYonu == Vector3.up)
							{
								if (this.oyuncu == 1)
								{
									base.renderer.material.mainTexture = Kaplamalar.asagiSol;
								}
								else
								{
									base.renderer.material.mainTexture = Kaplamalar.y_asagiSol;
								}
							}
							else if (this.oyuncu == 1)
							{
								base.renderer.material.mainTexture = Kaplamalar.yukariSol;
							}
							else
							{
								base.renderer.material.mainTexture = Kaplamalar.y_yukariSol;
							}
						}
						else if (this.gidilecekHareketYonu == Vector3.up)
						{
							if (this.oyuncu == 1)
							{
								base.renderer.material.mainTexture = Kaplamalar.asagiSag;
							}
							else
							{
								base.renderer.material.mainTexture = Kaplamalar.y_asagiSag;
							}
						}
						else if (this.oyuncu == 1)
						{
							base.renderer.material.mainTexture = Kaplamalar.yukariSag;
						}
						else
						{
							base.renderer.material.mainTexture = Kaplamalar.y_yukariSag;
						}
						this.tr.eulerAngles = Vector3.forward * 180f;
					}
				}
			}
		}
	}

	/// <summary>
	/// Only the head reacts to triggers. The tag decides the case: snake segment, food or obstacle.
	/// </summary>
	private void OnTriggerEnter(Collider temas)
	{
		if (this.yilanKafa)
		{
			if (temas.gameObject.tag == "YilanParca")
			{
				if (temas.GetComponent<YilanHareket>().oyuncu == this.oyuncu)
				{
					// With this rule off, biting your own body cuts it instead of ending the
					// round.
					if (this.kontrol.kuyrukYiyinceOlum)
					{
						if (this.kontrol.oyuncuSayisi == 1)
						{
							if (OyunKontrol.dil == 0)
							{
								Arayuz.yazi = "Kendini yedin, oyun bitti.";
							}
							else
							{
								Arayuz.yazi = "You ate yourself, game over.";
							}
							this.OyunuSonlandir();
						}
						else
						{
							this.olum = true;
							base.StartCoroutine(this.BerabereMi(1));
						}
					}
					else
					{
						// Makes the segment ahead of the bitten one the new tail. Unless that
						// segment is the head, it gets the tail texture and rotation for its
						// heading at once.
						YilanHareket dokunulanParca = temas.GetComponent<YilanHareket>();
						if (this.oyuncu == 1)
						{
							YilanHareket.sondakiParca1 = dokunulanParca.oncekiParca;
							if (!YilanHareket.sondakiParca1.yilanKafa)
							{
								YilanHareket.sondakiParca1.gidilecekHareketYonu = YilanHareket.sondakiParca1.oncekiParca.MevcutYonuAl();
								if (this.kontrol.gelismisGrafikler)
								{
									YilanHareket.sondakiParca1.renderer.material.mainTexture = Kaplamalar.kuyruk;
									if (YilanHareket.sondakiParca1.gidilecekHareketYonu == Vector3.right)
									{
										YilanHareket.sondakiParca1.tr.eulerAngles = Vector3.forward * 180f;
									}
									else if (YilanHareket.sondakiParca1.gidilecekHareketYonu == -Vector3.up)
									{
										YilanHareket.sondakiParca1.tr.eulerAngles = Vector3.forward * 90f;
									}
									else if (YilanHareket.sondakiParca1.gidilecekHareketYonu == -Vector3.right)
									{
										YilanHareket.sondakiParca1.tr.eulerAngles = Vector3.zero;
									}
									else
									{
										YilanHareket.sondakiParca1.tr.eulerAngles = Vector3.forward * 270f;
									}
								}
							}
						}
						else
						{
							YilanHareket.sondakiParca2 = dokunulanParca.oncekiParca;
							if (!YilanHareket.sondakiParca2.yilanKafa)
							{
								YilanHareket.sondakiParca2.gidilecekHareketYonu = YilanHareket.sondakiParca2.oncekiParca.MevcutYonuAl();
								if (this.kontrol.gelismisGrafikler)
								{
									YilanHareket.sondakiParca2.renderer.material.mainTexture = Kaplamalar.y_kuyruk;
									if (YilanHareket.sondakiParca2.gidilecekHareketYonu == Vector3.right)
									{
										YilanHareket.sondakiParca2.tr.eulerAngles = Vector3.forward * 180f;
									}
									else if (YilanHareket.sondakiParca2.gidilecekHareketYonu == -Vector3.up)
									{
										YilanHareket.sondakiParca2.tr.eulerAngles = Vector3.forward * 90f;
									}
									else if (YilanHareket.sondakiParca2.gidilecekHareketYonu == -Vector3.right)
									{
										YilanHareket.sondakiParca2.tr.eulerAngles = Vector3.zero;
									}
									else
									{
										YilanHareket.sondakiParca2.tr.eulerAngles = Vector3.forward * 270f;
									}
								}
							}
						}
						// Zeroes the counter so that, once YokEt returns, it holds only this cut's
						// size.
						YilanHareket.kesilenParcaSayisi = 0;
						// YokEt destroys the segment and every one after it, adding one per
						// segment to kesilenParcaSayisi.
						dokunulanParca.YokEt();
						if (this.oyuncu == 1)
						{
							if (OyunKontrol.oyunModu != 3)
							{
								// The score scales with the share of length that is kept: kept
								// segments times score over the old length. For example, score
								// 100, length 10 and 4 segments cut give 100 * 6 / 10 = 60.
								// Integer division rounds down.
								OyunKontrol.skor1 = OyunKontrol.skor1 * (YilanHareket.yilanUzunluk1 - YilanHareket.kesilenParcaSayisi) / YilanHareket.yilanUzunluk1;
								YilanHareket.yilanUzunluk1 -= YilanHareket.kesilenParcaSayisi;
							}
							else
							{
								// With oyunModu 3, a cut costs one point per lost segment, floored
								// at zero.
								OyunKontrol.skor1 -= YilanHareket.kesilenParcaSayisi;
								if (OyunKontrol.skor1 < 0)
								{
									OyunKontrol.skor1 = 0;
								}
							}
						}
						else if (OyunKontrol.oyunModu != 3)
						{
							OyunKontrol.skor2 = OyunKontrol.skor2 * (YilanHareket.yilanUzunluk2 - YilanHareket.kesilenParcaSayisi) / YilanHareket.yilanUzunluk2;
							YilanHareket.yilanUzunluk2 -= YilanHareket.kesilenParcaSayisi;
						}
						else
						{
							OyunKontrol.skor2 -= YilanHareket.kesilenParcaSayisi;
							if (OyunKontrol.skor2 < 0)
							{
								OyunKontrol.skor2 = 0;
							}
						}
					}
				}
				else if (temas.GetComponent<YilanHareket>().yilanKafa)
				{
					// Touching the other snake's head ends the round at once as a draw.
					if (OyunKontrol.dil == 0)
					{
						Arayuz.yazi = "Kafalar tokuştu. Berabere!";
					}
					else
					{
						Arayuz.yazi = "Heads knocked each other. Round drawn!";
					}
					this.OyunuSonlandir();
				}
				else
				{
					// Except with oyunModu 3, touching the other snake's body kills this head.
					// With oyunModu 3, the head instead cuts the other snake at the touched
					// segment.
					if (OyunKontrol.oyunModu != 3)
					{
						this.olum = true;
						base.StartCoroutine(this.BerabereMi(2));
						return;
					}
					YilanHareket dokunulanParca = temas.GetComponent<YilanHareket>();
					if (this.oyuncu == 1)
					{
						// The cut is on the other player's chain, so that player's tail slot is
						// the one moved.
						YilanHareket.sondakiParca2 = dokunulanParca.oncekiParca;
						if (!YilanHareket.sondakiParca2.yilanKafa)
						{
							YilanHareket.sondakiParca2.gidilecekHareketYonu = YilanHareket.sondakiParca2.oncekiParca.MevcutYonuAl();
							if (this.kontrol.gelismisGrafikler)
							{
								YilanHareket.sondakiParca2.renderer.material.mainTexture = Kaplamalar.y_kuyruk;
								if (YilanHareket.sondakiParca2.gidilecekHareketYonu == Vector3.right)
								{
									YilanHareket.sondakiParca2.tr.eulerAngles = Vector3.forward * 180f;
								}
								else if (YilanHareket.sondakiParca2.gidilecekHareketYonu == -Vector3.up)
								{
									YilanHareket.sondakiParca2.tr.eulerAngles = Vector3.forward * 90f;
								}
								else if (YilanHareket.sondakiParca2.gidilecekHareketYonu == -Vector3.right)
								{
									YilanHareket.sondakiParca2.tr.eulerAngles = Vector3.zero;
								}
								else
								{
									YilanHareket.sondakiParca2.tr.eulerAngles = Vector3.forward * 270f;
								}
							}
						}
					}
					else
					{
						YilanHareket.sondakiParca1 = dokunulanParca.oncekiParca;
						if (!YilanHareket.sondakiParca1.yilanKafa)
						{
							YilanHareket.sondakiParca1.gidilecekHareketYonu = YilanHareket.sondakiParca1.oncekiParca.MevcutYonuAl();
							if (this.kontrol.gelismisGrafikler)
							{
								YilanHareket.sondakiParca1.renderer.material.mainTexture = Kaplamalar.kuyruk;
								if (YilanHareket.sondakiParca1.gidilecekHareketYonu == Vector3.right)
								{
									YilanHareket.sondakiParca1.tr.eulerAngles = Vector3.forward * 180f;
								}
								else if (YilanHareket.sondakiParca1.gidilecekHareketYonu == -Vector3.up)
								{
									YilanHareket.sondakiParca1.tr.eulerAngles = Vector3.forward * 90f;
								}
								else if (YilanHareket.sondakiParca1.gidilecekHareketYonu == -Vector3.right)
								{
									YilanHareket.sondakiParca1.tr.eulerAngles = Vector3.zero;
								}
								else
								{
									YilanHareket.sondakiParca1.tr.eulerAngles = Vector3.forward * 270f;
								}
							}
						}
					}
					YilanHareket.kesilenParcaSayisi = 0;
					dokunulanParca.YokEt();
					if (this.oyuncu == 1)
					{
						// The biter gains one point per cut segment plus half the nearest power of
						// two. For example, cutting 5 gives 5 + 4 / 2 = 7, and cutting 1 gives 1 +
						// 1 / 2 = 1 with integer division.
						OyunKontrol.skor1 += YilanHareket.kesilenParcaSayisi + Mathf.ClosestPowerOfTwo(YilanHareket.kesilenParcaSayisi) / 2;
						if (OyunKontrol.maxSkor1 < OyunKontrol.skor1)
						{
							OyunKontrol.maxSkor1 = OyunKontrol.skor1;
						}
						// The lost length is taken from the other player's counter.
						YilanHareket.yilanUzunluk2 -= YilanHareket.kesilenParcaSayisi;
					}
					else
					{
						OyunKontrol.skor2 += YilanHareket.kesilenParcaSayisi + Mathf.ClosestPowerOfTwo(YilanHareket.kesilenParcaSayisi) / 2;
						if (OyunKontrol.maxSkor2 < OyunKontrol.skor2)
						{
							OyunKontrol.maxSkor2 = OyunKontrol.skor2;
						}
						YilanHareket.yilanUzunluk1 -= YilanHareket.kesilenParcaSayisi;
					}
				}
			}
			else if (temas.gameObject.tag == "YilanYemek")
			{
				if (this.oyuncu == 1)
				{
					OyunKontrol.SesCal(this.kontrol.yemekSes1);
				}
				else
				{
					OyunKontrol.SesCal(this.kontrol.yemekSes2);
				}
				this.PuanArttir();
				// Food grows the snake only with oyunModu 1, 4 or 5; in other modes it only
				// scores.
				if (OyunKontrol.oyunModu == 1 || OyunKontrol.oyunModu == 5 || OyunKontrol.oyunModu == 4)
				{
					this.parcaBekliyor = true;
				}
			}
			else if (temas.gameObject.tag == "YilanEngel")
			{
				// Obstacles have no effect until the start window has passed.
				if (Arayuz.oyunBaslamaAni + this.kontrol.oyunBaslamaSuresi < Time.time)
				{
					if (this.kontrol.oyuncuSayisi == 1)
					{
						if (OyunKontrol.dil == 0)
						{
							Arayuz.yazi = "Engele çarptın ve kaybettin!";
						}
						else
						{
							Arayuz.yazi = "You touched an obstacle and lost!";
						}
						this.OyunuSonlandir();
					}
					else
					{
						this.olum = true;
						base.StartCoroutine(this.BerabereMi(3));
					}
				}
			}
		}
	}

	/// <summary>
	/// Gives the head a bright colour and the body a darker shade: red tones for player 1 and blue
	/// tones for player 2.
	/// </summary>
	private void YilaniRenklendir()
	{
		if (this.oyuncu == 1)
		{
			if (this.yilanKafa)
			{
				base.renderer.material.color = Color.red;
			}
			else
			{
				base.renderer.material.color = new Color(0.5f, 0f, 0f, 1f);
			}
		}
		else if (this.yilanKafa)
		{
			base.renderer.material.color = Color.blue;
		}
		else
		{
			base.renderer.material.color = new Color(0f, 0.5f, 1f, 1f);
		}
	}

	/// <summary>
	/// Unity's Destroy takes effect after the current update loop, so the recursion can still
	/// follow sonrakiParca through segments already passed to Destroy.
	/// </summary>
	private void YokEt()
	{
		Destroy(base.gameObject);
		YilanHareket.kesilenParcaSayisi++;
		if (this.sonrakiParca)
		{
			this.sonrakiParca.YokEt();
		}
	}

	/// <summary>
	/// Food points are yemekPuanGetirisi times oyunHizi, doubled when edges are deadly. For
	/// example, 10 at speed 5 gives 50, or 100 when doubled. The best score per player is raised
	/// whenever the current score passes it.
	/// </summary>
	private void PuanArttir()
	{
		int puan;
		if (this.kontrol.kenaraDeginceOlum)
		{
			puan = this.kontrol.yemekPuanGetirisi * this.kontrol.oyunHizi * 2;
		}
		else
		{
			puan = this.kontrol.yemekPuanGetirisi * this.kontrol.oyunHizi;
		}
		if (this.oyuncu == 1)
		{
			OyunKontrol.skor1 += puan;
			if (OyunKontrol.skor1 > OyunKontrol.maxSkor1)
			{
				OyunKontrol.maxSkor1 = OyunKontrol.skor1;
			}
		}
		else
		{
			OyunKontrol.skor2 += puan;
			if (OyunKontrol.skor2 > OyunKontrol.maxSkor2)
			{
				OyunKontrol.maxSkor2 = OyunKontrol.skor2;
			}
		}
	}

	/// <summary>
	/// Spawns a segment on this segment's cell, links the two both ways and copies the player
	/// number. Instantiate runs Awake at once but Start later, so the link and player number are in
	/// place when the new segment's Start reads them and registers it as the tail.
	/// </summary>
	public void YeniParcaOlustur()
	{
		GameObject yeniParca = Instantiate(this.kontrol.yilanParcasi, this.tr.position, Quaternion.identity) as GameObject;
		this.sonrakiParca = yeniParca.GetComponent<YilanHareket>();
		this.sonrakiParca.OncekiParcaAta(this);
		this.sonrakiParca.oyuncu = this.oyuncu;
		if (this.oyuncu == 1)
		{
			YilanHareket.yilanUzunluk1++;
		}
		else
		{
			YilanHareket.yilanUzunluk2++;
		}
	}

	/// <summary>
	/// mod selects the message shown: 0 left the field, 1 bit own tail, 2 hit the other snake, 3
	/// hit an obstacle.
	/// </summary>
	private IEnumerator BerabereMi(int mod)
	{
		// The short wait lets the other head's collision in the same frame set its olum flag
		// first, so simultaneous deaths are reported as a draw.
		yield return new WaitForSeconds(0.01f);
		if (this.digerOyuncu.GetComponent<YilanHareket>().olum)
		{
			if (OyunKontrol.dil == 0)
			{
				if (mod == 0)
				{
					Arayuz.yazi = "İki oyuncu da aynı anda dışarı çıktı, berabere!";
				}
				else if (mod == 1)
				{
					Arayuz.yazi = "İki oyuncu da aynı anda kendi kuyruğunu yedi, berabere!";
				}
				else if (mod == 2)
				{
					Arayuz.yazi = "İki oyuncu da aynı anda birbirlerine dokundu, berabere!";
				}
				else if (mod == 3)
				{
					Arayuz.yazi = "İki oyuncu da aynı anda sahadaki bir engele çarptı, berabere!";
				}
			}
			else if (mod == 0)
			{
				Arayuz.yazi = "Both players left the game zone at the same time, round drawn!";
			}
			else if (mod == 1)
			{
				Arayuz.yazi = "Both player ate their tails at the same time, round drawn!";
			}
			else if (mod == 2)
			{
				Arayuz.yazi = "Both players touched the other at the same time, round drawn!";
			}
			else if (mod == 3)
			{
				Arayuz.yazi = "Both players touched an obstacle at the same time, round drawn!";
			}
		}
		else if (this.oyuncu == 1)
		{
			if (OyunKontrol.dil == 0)
			{
				if (mod == 0)
				{
					Arayuz.yazi = "Oyuncu 1 dışarı çıktı ve oyunu kaybetti!";
				}
				else if (mod == 1)
				{
					Arayuz.yazi = "Oyuncu 1 kendi kuyruğunu yedi ve kaybetti!";
				}
				else if (mod == 2)
				{
					Arayuz.yazi = "1. oyuncu 2. oyuncunun yılanına çarptı ve kaybetti!";
				}
				else if (mod == 3)
				{
					Arayuz.yazi = "1. oyuncu bir engele çarptı ve kaybetti!";
				}
			}
			else if (mod == 0)
			{
				Arayuz.yazi = "Player 1 left the game zone and lost!";
			}
			else if (mod == 1)
			{
				Arayuz.yazi = "Player 1 ate his/her own tail and lost!";
			}
			else if (mod == 2)
			{
				Arayuz.yazi = "Player 1 touched Player 2's tail and lost!";
			}
			else if (mod == 3)
			{
				Arayuz.yazi = "Player 1 touched an obstacle and lost!";
			}
		}
		else if (OyunKontrol.dil == 0)
		{
			if (mod == 0)
			{
				Arayuz.yazi = "Oyuncu 2 dışarı çıktı ve oyunu kaybetti!";
			}
			else if (mod == 1)
			{
				Arayuz.yazi = "Oyuncu 2 kendi kuyruğunu yedi ve kaybetti!";
			}
			else if (mod == 2)
			{
				Arayuz.yazi = "2. oyuncu 1. oyuncunun yılanına çarptı ve kaybetti!";
			}
			else if (mod == 3)
			{
				Arayuz.yazi = "2. oyuncu bir engele çarptı ve kaybetti!";
			}
		}
		else if (mod == 0)
		{
			Arayuz.yazi = "Player 2 left the game zone and lost!";
		}
		else if (mod == 1)
		{
			Arayuz.yazi = "Player 2 ate his/her own tail and lost!";
		}
		else if (mod == 2)
		{
			Arayuz.yazi = "Player 2 touched Player 1's tail and lost!";
		}
		else if (mod == 3)
		{
			Arayuz.yazi = "Player 2 touched an obstacle and lost!";
		}
		// Runs in both the draw and the loss case. If both heads died, each coroutine writes a
		// draw message and ends the round.
		this.OyunuSonlandir();
	}

	private void OyunuSonlandir()
	{
		// With timeScale 0, Time.time stops advancing. The step deadline in LateUpdate is then
		// never reached again, and every segment stops moving.
		Time.timeScale = 0f;
		Arayuz.oyunBitti = true;
	}
}
