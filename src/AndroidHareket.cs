/*
 * Turns touch input into one of four direction vectors for one or two snakes, read back through
 * YonAl. Awake caches the screen size, Start fetches the OyunKontrol on the same object, and
 * OnLevelWasLoaded resets per-player state and lays out button rectangles inside the projected
 * play area. OyunKontrol.androidDokunmaModu picks the scheme: 0 tracks a swipe finger per player
 * in Update and YonAl, 1 maps taps to screen regions, 2 steers relative to the head of snake 1, 3
 * draws repeat arrow buttons in OnGUI, and 4 draws corner boxes that OnGUI labels and Update
 * hit-tests. Every scheme only writes sonYon1 and sonYon2, which YonAl returns and YonAyarla can
 * overwrite.
 */
using UnityEngine;

public class AndroidHareket : MonoBehaviour
{
	private void Start()
	{
		// Caches the OyunKontrol on this GameObject; every other method reads the mode and player
		// count through it.
		this.kontrol = base.GetComponent<OyunKontrol>();
	}

	private void Awake()
	{
		// Screen size is cached once here, before Start, and is not refreshed later; DokunmaYonuAl
		// and the two-player split in Update read these values.
		this.genislik = Screen.width;
		this.yukseklik = Screen.height;
		this.yariGenislik = Screen.width * 0.5f;
		this.yariYukseklik = Screen.height * 0.5f;
	}

	private void OnLevelWasLoaded()
	{
		// Each loaded level starts both requested directions as right and frees both swipe finger
		// slots (-1 means none).
		this.sonYon1 = Vector3.right;
		this.sonYon2 = Vector3.right;
		this.oyuncu1 = -1;
		this.oyuncu2 = -1;
		// Button rectangles are only needed for the arrow mode (3) and corner box mode (4), so
		// other modes skip this layout.
		if (this.kontrol.androidDokunmaModu == 3 || this.kontrol.androidDokunmaModu == 4)
		{
			// Projects the world play bounds to the screen and builds a GUI-space rect (origin
			// top-left) centred on the screen. With a 1000x500 screen where the right bound lands
			// at screen x 900 and the top bound at screen y 450: x = 1000-900 = 100, width =
			// 1800-1000 = 800, y = 500-450 = 50, height = 900-500 = 400.
			this.ekranKonum = new Rect(Screen.width - Camera.main.WorldToScreenPoint(new Vector3(OyunKontrol.sagSinir, 0f, 1f)).x, Screen.height - Camera.main.WorldToScreenPoint(new Vector3(0f, OyunKontrol.ustSinir, 1f)).y, 2f * Camera.main.WorldToScreenPoint(new Vector3(OyunKontrol.sagSinir, 0f, 1f)).x - Screen.width, 2f * Camera.main.WorldToScreenPoint(new Vector3(0f, OyunKontrol.ustSinir, 1f)).y - Screen.height);
			// Player-one controls sit from 0.625 to 0.875 of the rect height, near its bottom
			// because GUI y grows downward; arrows form a cross and the corner boxes tile 0.2 to
			// 0.8 of the width. With the rect above, yukari1 is at (100+320, 50+250) with size
			// 200x50.
			this.yukari1 = new Rect(this.ekranKonum.x + this.ekranKonum.width * 0.4f, this.ekranKonum.y + this.ekranKonum.height * 0.625f, this.ekranKonum.width * 0.25f, this.ekranKonum.height * 0.125f);
			this.asagi1 = new Rect(this.ekranKonum.x + this.ekranKonum.width * 0.4f, this.ekranKonum.y + this.ekranKonum.height * 0.75f, this.ekranKonum.width * 0.25f, this.ekranKonum.height * 0.125f);
			this.sol1 = new Rect(this.ekranKonum.x + this.ekranKonum.width * 0.2f, this.ekranKonum.y + this.ekranKonum.height * 0.625f, this.ekranKonum.width * 0.2f, this.ekranKonum.height * 0.25f);
			this.sag1 = new Rect(this.ekranKonum.x + this.ekranKonum.width * 0.65f, this.ekranKonum.y + this.ekranKonum.height * 0.625f, this.ekranKonum.width * 0.2f, this.ekranKonum.height * 0.25f);
			this.solUst1 = new Rect(this.ekranKonum.x + this.ekranKonum.width * 0.2f, this.ekranKonum.y + this.ekranKonum.height * 0.625f, this.ekranKonum.width * 0.3f, this.ekranKonum.height * 0.125f);
			this.sagUst1 = new Rect(this.ekranKonum.x + this.ekranKonum.width * 0.5f, this.ekranKonum.y + this.ekranKonum.height * 0.625f, this.ekranKonum.width * 0.3f, this.ekranKonum.height * 0.125f);
			this.solAlt1 = new Rect(this.ekranKonum.x + this.ekranKonum.width * 0.2f, this.ekranKonum.y + this.ekranKonum.height * 0.75f, this.ekranKonum.width * 0.3f, this.ekranKonum.height * 0.125f);
			this.sagAlt1 = new Rect(this.ekranKonum.x + this.ekranKonum.width * 0.5f, this.ekranKonum.y + this.ekranKonum.height * 0.75f, this.ekranKonum.width * 0.3f, this.ekranKonum.height * 0.125f);
			// The second set sits from 0.125 to 0.375 of the height; its arrow rects swap the
			// up/down and left/right positions, while the corner boxes keep the first set's layout
			// and OnGUI rotates them 180 degrees when drawing.
			if (this.kontrol.oyuncuSayisi == 2)
			{
				this.yukari2 = new Rect(this.ekranKonum.x + this.ekranKonum.width * 0.4f, this.ekranKonum.y + this.ekranKonum.height * 0.25f, this.ekranKonum.width * 0.25f, this.ekranKonum.height * 0.125f);
				this.asagi2 = new Rect(this.ekranKonum.x + this.ekranKonum.width * 0.4f, this.ekranKonum.y + this.ekranKonum.height * 0.125f, this.ekranKonum.width * 0.25f, this.ekranKonum.height * 0.125f);
				this.sol2 = new Rect(this.ekranKonum.x + this.ekranKonum.width * 0.65f, this.ekranKonum.y + this.ekranKonum.height * 0.125f, this.ekranKonum.width * 0.2f, this.ekranKonum.height * 0.25f);
				this.sag2 = new Rect(this.ekranKonum.x + this.ekranKonum.width * 0.2f, this.ekranKonum.y + this.ekranKonum.height * 0.125f, this.ekranKonum.width * 0.2f, this.ekranKonum.height * 0.25f);
				this.solUst2 = new Rect(this.ekranKonum.x + this.ekranKonum.width * 0.2f, this.ekranKonum.y + this.ekranKonum.height * 0.125f, this.ekranKonum.width * 0.3f, this.ekranKonum.height * 0.125f);
				this.sagUst2 = new Rect(this.ekranKonum.x + this.ekranKonum.width * 0.5f, this.ekranKonum.y + this.ekranKonum.height * 0.125f, this.ekranKonum.width * 0.3f, this.ekranKonum.height * 0.125f);
				this.solAlt2 = new Rect(this.ekranKonum.x + this.ekranKonum.width * 0.2f, this.ekranKonum.y + this.ekranKonum.height * 0.25f, this.ekranKonum.width * 0.3f, this.ekranKonum.height * 0.125f);
				this.sagAlt2 = new Rect(this.ekranKonum.x + this.ekranKonum.width * 0.5f, this.ekranKonum.y + this.ekranKonum.height * 0.25f, this.ekranKonum.width * 0.3f, this.ekranKonum.height * 0.125f);
			}
		}
	}

	/// <summary>
	/// Returns player 1's requested direction, or player 2's for any other number, as a Vector2
	/// with z dropped. In swipe mode 0 it also samples each tracked finger and moves its start
	/// point to the current position, so each call judges only the movement since the previous
	/// sample.
	/// </summary>
	public Vector2 YonAl(int oyuncu)
	{
		if (this.kontrol.androidDokunmaModu == 0)
		{
			foreach (Touch touch in Input.touches)
			{
				if (this.oyuncu1 == touch.fingerId)
				{
					this.SuruklemeYonuAl(1, touch.position - this.oyuncu1Baslangic);
					this.oyuncu1Baslangic = touch.position;
				}
				else if (this.oyuncu2 == touch.fingerId)
				{
					this.SuruklemeYonuAl(2, touch.position - this.oyuncu2Baslangic);
					this.oyuncu2Baslangic = touch.position;
				}
			}
		}
		return (oyuncu != 1) ? this.sonYon2 : this.sonYon1;
	}

	/// <summary>
	/// Lets other code overwrite a stored direction; player 1 goes to sonYon1 and any other number
	/// to sonYon2.
	/// </summary>
	public void YonAyarla(int oyuncu, Vector3 yon)
	{
		if (oyuncu == 1)
		{
			this.sonYon1 = yon;
		}
		else
		{
			this.sonYon2 = yon;
		}
	}

	/// <summary>
	/// Draws on-screen controls for modes 3 and 4, only in scene index 1, with no BilgiKutucugu box
	/// showing, not paused and the game not over. GUI colour, box text colour, font style and
	/// matrix changed here are put back before returning.
	/// </summary>
	private void OnGUI()
	{
		GUI.skin = this.mySkin;
		if (this.kontrol.androidDokunmaModu == 3 && Application.loadedLevel == 1 && !BilgiKutucugu.varMisin)
		{
			if (!Arayuz.PauseMi() && !Arayuz.oyunBitti)
			{
				Color color = GUI.color;
				// Alpha 0.4 makes the buttons translucent over the play field; the saved colour is
				// restored after drawing.
				GUI.color = new Color(color.r, color.g, color.b, 0.4f);
				// With one player the lower arrow set drives snake 1; with two, the lower set
				// drives snake 2 and the upper set drives snake 1. RepeatButton is true on every
				// GUI pass while held, so the direction is rewritten as long as it is pressed.
				if (this.kontrol.oyuncuSayisi == 1)
				{
					if (GUI.RepeatButton(this.yukari1, this.yukari))
					{
						this.sonYon1 = Vector3.up;
					}
					if (GUI.RepeatButton(this.asagi1, this.asagi))
					{
						this.sonYon1 = -Vector3.up;
					}
					if (GUI.RepeatButton(this.sag1, this.sag))
					{
						this.sonYon1 = Vector3.right;
					}
					if (GUI.RepeatButton(this.sol1, this.sol))
					{
						this.sonYon1 = -Vector3.right;
					}
				}
				else
				{
					if (GUI.RepeatButton(this.yukari1, this.yukari))
					{
						this.sonYon2 = Vector3.up;
					}
					if (GUI.RepeatButton(this.asagi1, this.asagi))
					{
						this.sonYon2 = -Vector3.up;
					}
					if (GUI.RepeatButton(this.sag1, this.sag))
					{
						this.sonYon2 = Vector3.right;
					}
					if (GUI.RepeatButton(this.sol1, this.sol))
					{
						this.sonYon2 = -Vector3.right;
					}
					// Each upper button shows the texture opposite to its rect name and sets that
					// opposite direction, matching its swapped position.
					if (GUI.RepeatButton(this.yukari2, this.asagi))
					{
						this.sonYon1 = -Vector3.up;
					}
					if (GUI.RepeatButton(this.asagi2, this.yukari))
					{
						this.sonYon1 = Vector3.up;
					}
					if (GUI.RepeatButton(this.sag2, this.sol))
					{
						this.sonYon1 = -Vector3.right;
					}
					if (GUI.RepeatButton(this.sol2, this.sag))
					{
						this.sonYon1 = Vector3.right;
					}
				}
				GUI.color = color;
			}
		}
		else if (this.kontrol.androidDokunmaModu == 4 && Application.loadedLevel == 1 && !BilgiKutucugu.varMisin && !Arayuz.PauseMi() && !Arayuz.oyunBitti)
		{
			Color color = GUI.color;
			Color textColor = GUI.skin.box.normal.textColor;
			GUI.color = new Color(color.r, color.g, color.b, 0.4f);
			GUI.skin.box.normal.textColor = Color.white;
			GUI.skin.box.fontStyle = FontStyle.Bold;
			// Mode 4 boxes only draw labels; taps on them are read in Update, not through GUI
			// events.
			if (this.kontrol.oyuncuSayisi == 1)
			{
				GUI.Box(this.solUst1, "1");
				GUI.Box(this.sagUst1, "3");
				GUI.Box(this.solAlt1, "7");
				GUI.Box(this.sagAlt1, "9");
			}
			else
			{
				GUI.Box(this.solUst1, "1");
				GUI.Box(this.sagUst1, "3");
				GUI.Box(this.solAlt1, "7");
				GUI.Box(this.sagAlt1, "9");
				Matrix4x4 matrix = GUI.matrix;
				// Rotates the GUI 180 degrees about the centre of the upper half of the play rect
				// so the second labels draw upside down; the matrix saved just before is restored
				// after.
				GUIUtility.RotateAroundPivot(180f, new Vector2(this.ekranKonum.x + this.ekranKonum.width * 0.5f, this.ekranKonum.y + this.ekranKonum.height * 0.25f));
				GUI.Box(this.solUst2, "1");
				GUI.Box(this.sagUst2, "3");
				GUI.Box(this.solAlt2, "7");
				GUI.Box(this.sagAlt2, "9");
				GUI.matrix = matrix;
			}
			GUI.color = color;
			GUI.skin.box.normal.textColor = textColor;
			// Font style is reset to Normal, not to any value held before this call.
			GUI.skin.box.fontStyle = FontStyle.Normal;
		}
	}

	/// <summary>
	/// Reads touches each frame for modes 0, 1, 2 and 4; mode 3 input comes from the OnGUI buttons.
	/// </summary>
	private void Update()
	{
		if (Application.loadedLevel == 1 && !BilgiKutucugu.varMisin)
		{
			if (this.kontrol.androidDokunmaModu == 0)
			{
				foreach (Touch touch in Input.touches)
				{
					// New touches on the pause button area (tested in raw screen coordinates,
					// origin bottom-left) or while paused are ignored.
					if (touch.phase == TouchPhase.Began && !Arayuz.pauseKonumTesti.Contains(touch.position) && !Arayuz.PauseMi())
					{
						// One player: the first free finger becomes the swipe finger and others
						// are ignored until it lifts. Two players: touch y grows upward, so the
						// upper half claims player 1 and the lower half player 2, each only while
						// that slot is free; a touch exactly on the midline goes to player 2 when
						// player 1 is taken.
						if (this.kontrol.oyuncuSayisi == 1)
						{
							if (this.oyuncu1 == -1)
							{
								this.oyuncu1 = touch.fingerId;
								this.oyuncu1Baslangic = touch.position;
							}
						}
						else if (touch.position.y >= this.yariYukseklik && this.oyuncu1 == -1)
						{
							this.oyuncu1 = touch.fingerId;
							this.oyuncu1Baslangic = touch.position;
						}
						else if (touch.position.y <= this.yariYukseklik && this.oyuncu2 == -1)
						{
							this.oyuncu2 = touch.fingerId;
							this.oyuncu2Baslangic = touch.position;
						}
					}
					else if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
					{
						// On lift or cancel the last movement since the previous sample is
						// applied, then the finger slot is freed.
						if (this.oyuncu1 == touch.fingerId)
						{
							this.SuruklemeYonuAl(1, touch.position - this.oyuncu1Baslangic);
							this.oyuncu1 = -1;
						}
						else if (this.oyuncu2 == touch.fingerId)
						{
							this.SuruklemeYonuAl(2, touch.position - this.oyuncu2Baslangic);
							this.oyuncu2 = -1;
						}
					}
				}
			}
			else if (this.kontrol.androidDokunmaModu == 2)
			{
				foreach (Touch touch in Input.touches)
				{
					if (touch.phase == TouchPhase.Began && !Arayuz.pauseKonumTesti.Contains(touch.position) && !Arayuz.PauseMi())
					{
						this.GoreceliDokunmaYonuAl(touch.position);
					}
				}
			}
			else if (this.kontrol.androidDokunmaModu == 4)
			{
				// Mode 4 checks pause but not the pause button area.
				if (!Arayuz.PauseMi())
				{
					foreach (Touch touch in Input.touches)
					{
						if (touch.phase == TouchPhase.Began)
						{
							// Flips y into GUI space (origin top-left) so the point can be tested
							// against the rects built in OnLevelWasLoaded.
							Vector2 dokunmaNoktasi = new Vector2(touch.position.x, Screen.height - touch.position.y);
							if (this.kontrol.oyuncuSayisi == 1)
							{
								// Each corner box turns the snake onto the other axis: when moving
								// vertically the box's left or right side picks left or right,
								// otherwise its upper or lower row picks up or down. Example:
								// tapping the lower-left box while snake 1 moves right gives down.
								if (this.solUst1.Contains(dokunmaNoktasi))
								{
									Vector3 mevcutYon = OyunKontrol.yilanKafa1.MevcutYonuAl();
									if (mevcutYon == Vector3.up || mevcutYon == -Vector3.up)
									{
										this.sonYon1 = -Vector3.right;
									}
									else
									{
										this.sonYon1 = Vector3.up;
									}
								}
								else if (this.sagUst1.Contains(dokunmaNoktasi))
								{
									Vector3 mevcutYon = OyunKontrol.yilanKafa1.MevcutYonuAl();
									if (mevcutYon == Vector3.up || mevcutYon == -Vector3.up)
									{
										this.sonYon1 = Vector3.right;
									}
									else
									{
										this.sonYon1 = Vector3.up;
									}
								}
								else if (this.solAlt1.Contains(dokunmaNoktasi))
								{
									Vector3 mevcutYon = OyunKontrol.yilanKafa1.MevcutYonuAl();
									if (mevcutYon == Vector3.up || mevcutYon == -Vector3.up)
									{
										this.sonYon1 = -Vector3.right;
									}
									else
									{
										this.sonYon1 = -Vector3.up;
									}
								}
								else if (this.sagAlt1.Contains(dokunmaNoktasi))
								{
									Vector3 mevcutYon = OyunKontrol.yilanKafa1.MevcutYonuAl();
									if (mevcutYon == Vector3.up || mevcutYon == -Vector3.up)
									{
										this.sonYon1 = Vector3.right;
									}
									else
									{
										this.sonYon1 = -Vector3.up;
									}
								}
							}
							else if (this.solUst1.Contains(dokunmaNoktasi))
							{
								Vector3 mevcutYon = OyunKontrol.yilanKafa2.MevcutYonuAl();
								if (mevcutYon == Vector3.up || mevcutYon == -Vector3.up)
								{
									this.sonYon2 = -Vector3.right;
								}
								else
								{
									this.sonYon2 = Vector3.up;
								}
							}
							else if (this.sagUst1.Contains(dokunmaNoktasi))
							{
								Vector3 mevcutYon = OyunKontrol.yilanKafa2.MevcutYonuAl();
								if (mevcutYon == Vector3.up || mevcutYon == -Vector3.up)
								{
									this.sonYon2 = Vector3.right;
								}
								else
								{
									this.sonYon2 = Vector3.up;
								}
							}
							else if (this.solAlt1.Contains(dokunmaNoktasi))
							{
								Vector3 mevcutYon = OyunKontrol.yilanKafa2.MevcutYonuAl();
								if (mevcutYon == Vector3.up || mevcutYon == -Vector3.up)
								{
									this.sonYon2 = -Vector3.right;
								}
								else
								{
									this.sonYon2 = -Vector3.up;
								}
							}
							else if (this.sagAlt1.Contains(dokunmaNoktasi))
							{
								Vector3 mevcutYon = OyunKontrol.yilanKafa2.MevcutYonuAl();
								if (mevcutYon == Vector3.up || mevcutYon == -Vector3.up)
								{
									this.sonYon2 = Vector3.right;
								}
								else
								{
									this.sonYon2 = -Vector3.up;
								}
							}
							else if (this.solUst2.Contains(dokunmaNoktasi))
							{
								Vector3 mevcutYon = OyunKontrol.yilanKafa1.MevcutYonuAl();
								if (mevcutYon == Vector3.up || mevcutYon == -Vector3.up)
								{
									this.sonYon1 = -Vector3.right;
								}
								else
								{
									this.sonYon1 = Vector3.up;
								}
							}
							else if (this.sagUst2.Contains(dokunmaNoktasi))
							{
								Vector3 mevcutYon = OyunKontrol.yilanKafa1.MevcutYonuAl();
								if (mevcutYon == Vector3.up || mevcutYon == -Vector3.up)
								{
									this.sonYon1 = Vector3.right;
								}
								else
								{
									this.sonYon1 = Vector3.up;
								}
							}
							else if (this.solAlt2.Contains(dokunmaNoktasi))
							{
								Vector3 mevcutYon = OyunKontrol.yilanKafa1.MevcutYonuAl();
								if (mevcutYon == Vector3.up || mevcutYon == -Vector3.up)
								{
									this.sonYon1 = -Vector3.right;
								}
								else
								{
									this.sonYon1 = -Vector3.up;
								}
							}
							else if (this.sagAlt2.Contains(dokunmaNoktasi))
							{
								Vector3 mevcutYon = OyunKontrol.yilanKafa1.MevcutYonuAl();
								if (mevcutYon == Vector3.up || mevcutYon == -Vector3.up)
								{
									this.sonYon1 = Vector3.right;
								}
								else
								{
									this.sonYon1 = -Vector3.up;
								}
							}
						}
					}
				}
			}
			else if (this.kontrol.androidDokunmaModu == 1)
			{
				// Tap mode: each new touch outside the pause area is mapped to a direction by
				// screen region.
				foreach (Touch touch in Input.touches)
				{
					if (touch.phase == TouchPhase.Began && !Arayuz.pauseKonumTesti.Contains(touch.position) && !Arayuz.PauseMi())
					{
						this.DokunmaYonuAl(touch.position);
					}
				}
			}
		}
	}

	/// <summary>
	/// Maps a tap in screen coordinates (y up) to a direction by region. Before snake 1 moves it
	/// uses the diagonal split; afterwards a tap only turns a snake onto the other axis: a vertical
	/// snake picks left or right by the tap's side of the screen centre, a horizontal one picks up
	/// or down by the tap's height against the middle of that player's area.
	/// </summary>
	private void DokunmaYonuAl(Vector2 pozisyon)
	{
		Vector3 yilan1Yonu = OyunKontrol.yilanKafa1.MevcutYonuAl();
		// Zero direction: the snake's head direction is zero, probably before it starts moving.
		// The screen is split by its two diagonals into four triangles, one per direction.
		// Example: for a 1000x500 screen, egim is 0.5. A tap at (800,300) gives kosegen=400; y>=250
		// and y<400, so the result is right.
		if (yilan1Yonu == Vector3.zero)
		{
			if (this.kontrol.oyuncuSayisi == 1)
			{
				// The slope is recomputed on every call from the cached screen size.
				this.egim = this.yukseklik / this.genislik;
				float kosegen = this.egim * pozisyon.x;
				if (pozisyon.y >= this.yariYukseklik)
				{
					if (pozisyon.y < kosegen)
					{
						this.sonYon1 = Vector3.right;
					}
					else if (pozisyon.y > -kosegen + this.yukseklik)
					{
						this.sonYon1 = Vector3.up;
					}
					else
					{
						this.sonYon1 = -Vector3.right;
					}
				}
				else if (pozisyon.y < this.yariYukseklik)
				{
					if (pozisyon.y > -kosegen + this.yukseklik)
					{
						this.sonYon1 = Vector3.right;
					}
					else if (pozisyon.y < kosegen)
					{
						this.sonYon1 = -Vector3.up;
					}
					else
					{
						this.sonYon1 = -Vector3.right;
					}
				}
				else if (pozisyon.x >= this.yariGenislik)
				{
					this.sonYon1 = Vector3.right;
				}
				else
				{
					this.sonYon1 = -Vector3.right;
				}
			}
			else
			{
				// Two players: each screen half gets its own diagonals, so the slope uses half the
				// height. Example: a 500x1000 screen gives egim 1; a tap at (400,950) gives
				// kosegen 400, is not below 400+500 but is above -400+1000, so snake 1 gets up.
				this.egim = this.yariYukseklik / this.genislik;
				float kosegen = this.egim * pozisyon.x;
				if (pozisyon.y >= this.yariYukseklik)
				{
					if (pozisyon.y >= this.yukseklik * 0.75f)
					{
						if (pozisyon.y < kosegen + this.yariYukseklik)
						{
							this.sonYon1 = Vector3.right;
						}
						else if (pozisyon.y > -kosegen + this.yukseklik)
						{
							this.sonYon1 = Vector3.up;
						}
						else
						{
							this.sonYon1 = -Vector3.right;
						}
					}
					else if (pozisyon.y < this.yukseklik * 0.75f)
					{
						if (pozisyon.y > -kosegen + this.yukseklik)
						{
							this.sonYon1 = Vector3.right;
						}
						else if (pozisyon.y < kosegen + this.yariYukseklik)
						{
							this.sonYon1 = -Vector3.up;
						}
						else
						{
							this.sonYon1 = -Vector3.right;
						}
					}
					else if (pozisyon.x >= this.yariGenislik)
					{
						this.sonYon1 = Vector3.right;
					}
					else
					{
						this.sonYon1 = -Vector3.right;
					}
				}
				else if (pozisyon.y >= this.yukseklik * 0.25f)
				{
					if (pozisyon.y < kosegen)
					{
						this.sonYon2 = Vector3.right;
					}
					else if (pozisyon.y > -kosegen + this.yariYukseklik)
					{
						this.sonYon2 = Vector3.up;
					}
					else
					{
						this.sonYon2 = -Vector3.right;
					}
				}
				else if (pozisyon.y < this.yukseklik * 0.25f)
				{
					if (pozisyon.y > -kosegen + this.yariYukseklik)
					{
						this.sonYon2 = Vector3.right;
					}
					else if (pozisyon.y < kosegen)
					{
						this.sonYon2 = -Vector3.up;
					}
					else
					{
						this.sonYon2 = -Vector3.right;
					}
				}
				else if (pozisyon.x >= this.yariGenislik)
				{
					this.sonYon2 = Vector3.right;
				}
				else
				{
					this.sonYon2 = -Vector3.right;
				}
			}
		}
		else if (this.kontrol.oyuncuSayisi == 2 && pozisyon.y < this.yariYukseklik)
		{
			Vector3 yilan2Yonu = OyunKontrol.yilanKafa2.MevcutYonuAl();
			if (yilan2Yonu == Vector3.up || yilan2Yonu == -Vector3.up)
			{
				if (pozisyon.x > this.yariGenislik)
				{
					this.sonYon2 = Vector3.right;
				}
				else
				{
					this.sonYon2 = -Vector3.right;
				}
			}
			else if (pozisyon.y > this.yukseklik * 0.25f)
			{
				this.sonYon2 = Vector3.up;
			}
			else
			{
				this.sonYon2 = -Vector3.up;
			}
		}
		else if (yilan1Yonu == Vector3.up || yilan1Yonu == -Vector3.up)
		{
			if (this.kontrol.oyuncuSayisi == 1)
			{
				if (pozisyon.x > this.yariGenislik)
				{
					this.sonYon1 = Vector3.right;
				}
				else
				{
					this.sonYon1 = -Vector3.right;
				}
			}
			else if (pozisyon.y >= this.yariYukseklik)
			{
				if (pozisyon.x > this.yariGenislik)
				{
					this.sonYon1 = Vector3.right;
				}
				else
				{
					this.sonYon1 = -Vector3.right;
				}
			}
		}
		else if (this.kontrol.oyuncuSayisi == 1)
		{
			if (pozisyon.y > this.yariYukseklik)
			{
				this.sonYon1 = Vector3.up;
			}
			else
			{
				this.sonYon1 = -Vector3.up;
			}
		}
		else if (pozisyon.y >= this.yariYukseklik)
		{
			// The three-quarter line is the middle of player 1's upper half.
			if (pozisyon.y > this.yukseklik * 0.75f)
			{
				this.sonYon1 = Vector3.up;
			}
			else
			{
				this.sonYon1 = -Vector3.up;
			}
		}
	}

	/// <summary>
	/// Turns a screen-pixel movement into one axis direction for player 1, or player 2 for any
	/// other number. Movement shorter than deltaParmak is ignored; when |y| &gt;= |x| the vertical
	/// axis wins, so an exact diagonal counts as vertical. Example: delta (30,-40) with threshold
	/// 20 has length 50, |y|-|x| = 10 and y is negative, so down.
	/// </summary>
	private void SuruklemeYonuAl(int oyuncu, Vector2 delta)
	{
		if (delta.magnitude >= this.kontrol.deltaParmak)
		{
			if (Mathf.Abs(delta.y) - Mathf.Abs(delta.x) >= 0f)
			{
				if (delta.y > 0f)
				{
					if (oyuncu == 1)
					{
						this.sonYon1 = Vector3.up;
					}
					else
					{
						this.sonYon2 = Vector3.up;
					}
				}
				else if (oyuncu == 1)
				{
					this.sonYon1 = -Vector3.up;
				}
				else
				{
					this.sonYon2 = -Vector3.up;
				}
			}
			else if (delta.x > 0f)
			{
				if (oyuncu == 1)
				{
					this.sonYon1 = Vector3.right;
				}
				else
				{
					this.sonYon2 = Vector3.right;
				}
			}
			else if (oyuncu == 1)
			{
				this.sonYon1 = -Vector3.right;
			}
			else
			{
				this.sonYon2 = -Vector3.right;
			}
		}
	}

	/// <summary>
	/// Steers snake 1 relative to its head: the tap becomes a world point at depth 0 and is
	/// compared with the head position; only sonYon1 is written, whatever the player count.
	/// </summary>
	private void GoreceliDokunmaYonuAl(Vector2 pozisyon)
	{
		Vector3 dokunmaNoktasi = Camera.main.ScreenToWorldPoint(new Vector3(pozisyon.x, pozisyon.y, 0f));
		Vector3 kafaKonum = OyunKontrol.yilanKafa1.transform.position;
		Vector3 mevcutYon = OyunKontrol.yilanKafa1.MevcutYonuAl();
		// Moving vertically: left or right by which side of the head was tapped. When the head is
		// in the leftmost column (x equal to -sagSinir plus half a cell) the split moves one cell
		// right of the head, and in the rightmost column one cell left; Mathf.Approximately is
		// used because positions are floats.
		if (mevcutYon == Vector3.up || mevcutYon == -Vector3.up)
		{
			if (Mathf.Approximately(kafaKonum.x, -OyunKontrol.sagSinir + this.kontrol.yilanParcaEbati * 0.5f))
			{
				if (dokunmaNoktasi.x <= kafaKonum.x + this.kontrol.yilanParcaEbati)
				{
					this.sonYon1 = -Vector3.right;
				}
				else
				{
					this.sonYon1 = Vector3.right;
				}
			}
			else if (Mathf.Approximately(kafaKonum.x, OyunKontrol.sagSinir - this.kontrol.yilanParcaEbati * 0.5f))
			{
				if (dokunmaNoktasi.x >= kafaKonum.x - this.kontrol.yilanParcaEbati)
				{
					this.sonYon1 = Vector3.right;
				}
				else
				{
					this.sonYon1 = -Vector3.right;
				}
			}
			else if (dokunmaNoktasi.x > kafaKonum.x)
			{
				this.sonYon1 = Vector3.right;
			}
			else
			{
				this.sonYon1 = -Vector3.right;
			}
		}
		else if (mevcutYon == Vector3.right || mevcutYon == -Vector3.right)
		{
			// Moving horizontally: the same rule on y, with the split shifted by one cell when the
			// head is in the top or bottom row.
			if (Mathf.Approximately(kafaKonum.y, OyunKontrol.ustSinir - this.kontrol.yilanParcaEbati * 0.5f))
			{
				if (dokunmaNoktasi.y >= kafaKonum.y - this.kontrol.yilanParcaEbati)
				{
					this.sonYon1 = Vector3.up;
				}
				else
				{
					this.sonYon1 = -Vector3.up;
				}
			}
			else if (Mathf.Approximately(kafaKonum.y, -OyunKontrol.ustSinir + this.kontrol.yilanParcaEbati * 0.5f))
			{
				if (dokunmaNoktasi.y <= kafaKonum.y + this.kontrol.yilanParcaEbati)
				{
					this.sonYon1 = -Vector3.up;
				}
				else
				{
					this.sonYon1 = Vector3.up;
				}
			}
			else if (dokunmaNoktasi.y > kafaKonum.y)
			{
				this.sonYon1 = Vector3.up;
			}
			else
			{
				this.sonYon1 = -Vector3.up;
			}
		}
		else
		{
			// On neither axis (such as a zero direction): the larger offset from the head picks
			// the axis, ties going vertical. Example: offset (3,2) gives right, (-1,2) gives up,
			// (-3,-2) gives left.
			float farkX = dokunmaNoktasi.x - kafaKonum.x;
			float farkY = dokunmaNoktasi.y - kafaKonum.y;
			if (farkY > 0f)
			{
				if (farkX > farkY && farkX > 0f)
				{
					this.sonYon1 = Vector3.right;
				}
				else if (-farkX > farkY && farkX < 0f)
				{
					this.sonYon1 = -Vector3.right;
				}
				else
				{
					this.sonYon1 = Vector3.up;
				}
			}
			else
			{
				farkY = -farkY;
				if (farkX > farkY && farkX > 0f)
				{
					this.sonYon1 = Vector3.right;
				}
				else if (-farkX > farkY && farkX < 0f)
				{
					this.sonYon1 = -Vector3.right;
				}
				else
				{
					this.sonYon1 = -Vector3.up;
				}
			}
		}
	}

	/// <summary>
	/// Last sampled position of each player's swipe finger in screen pixels; set when the touch
	/// begins and after every sample in YonAl.
	/// </summary>
	private Vector2 oyuncu1Baslangic;

	private Vector2 oyuncu2Baslangic;

	private float deltaKonum1;

	private float deltaKonum2;

	/// <summary>
	/// Finger ids tracked in swipe mode; -1 means the slot is free.
	/// </summary>
	private int oyuncu1 = -1;

	private int oyuncu2 = -1;

	/// <summary>
	/// Screen size and its halves, cached in Awake.
	/// </summary>
	private float genislik;

	private float yukseklik;

	private float yariGenislik;

	private float yariYukseklik;

	/// <summary>
	/// Slope of the screen diagonal used by DokunmaYonuAl, rewritten on each call that needs it.
	/// </summary>
	private float egim;

	private OyunKontrol kontrol;

	/// <summary>
	/// Latest requested direction per player; every input mode writes here and YonAl reads it.
	/// Starts as right.
	/// </summary>
	private Vector3 sonYon1 = Vector3.right;

	private Vector3 sonYon2 = Vector3.right;

	/// <summary>
	/// Play area in GUI space (origin top-left), set in OnLevelWasLoaded for modes 3 and 4.
	/// </summary>
	private Rect ekranKonum;

	/// <summary>
	/// Arrow button rects for mode 3; the second-player rects are only set with two players.
	/// </summary>
	private Rect asagi1;

	private Rect yukari1;

	private Rect sag1;

	private Rect sol1;

	private Rect asagi2;

	private Rect yukari2;

	private Rect sag2;

	private Rect sol2;

	/// <summary>
	/// Corner box rects for mode 4, hit-tested in Update and drawn in OnGUI.
	/// </summary>
	private Rect solUst1;

	private Rect sagUst1;

	private Rect solAlt1;

	private Rect sagAlt1;

	private Rect solUst2;

	private Rect sagUst2;

	private Rect solAlt2;

	private Rect sagAlt2;

	/// <summary>
	/// Arrow images for the mode 3 buttons; the upper two-player set shows each on the opposite
	/// rect.
	/// </summary>
	public Texture2D yukari;

	public Texture2D asagi;

	public Texture2D sag;

	public Texture2D sol;

	/// <summary>
	/// Skin assigned at the start of every OnGUI call.
	/// </summary>
	public GUISkin mySkin;
}
