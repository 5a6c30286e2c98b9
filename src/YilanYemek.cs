using UnityEngine;

// Klasik yılan oyunundaki meyve prefabı için yazıyoruz kodu
public class YilanYemek : MonoBehaviour 
{
	// Yaratma betiğine erişebilmek için bu sınıfın değişkeni
	private OyunKontrol kontrol;

	// Deha animasyonu için ekstra görsel özellikler  
	private int yanipSonmeSayisi = 20; 							// prefabın yanma ve sönme sayısı 
	private float yanipSonmeUzunlugu = 3.0f; 					// Deha animasyonunun uzunluğu saniye cinsinden
	private int yanmaSayisi; 									// Meyvenin yanma sayısı
	private Vector3 kameraPozisyon; 							// Diğer öğelerin ustüne denk gelen meyveleri almamak 
																// için  bunu yapıyoruz 
	private float dogumZamani; 									
	private bool yenidenYerlestir = true; 						// yenidenyerleştirme değişkeni
	// Transform'u belli bir süreden sonra tekrardan erişmek için elimizde tutuyoruz.
	private Transform tr; 										 

	void Awake () 
	{
		//değişkenler ile nesneler arasındaki bağı kurup, sonrasında cismin ölçeğini düzenliyoruz
		tr = transform; 
		kontrol = OyunKontrol.kontrol; 
		tr.localScale = Vector3.one * kontrol.yilanParcaEbati; 
		kameraPozisyon = Camera.main.transform.position; 
		dogumZamani = Time.time; 
		YenidenYerlestir(); 

	}
	
	void Start () 
	{
		Tetikleyici (); 

	}

	void Tetikleyici () 
	{
		renderer.enabled = true; 
		if (kontrol.yemekYerDegistirsin == true) 
		{
			// Only periods above 4 seconds get the 3-second blink; shorter ones move with no
			// warning.
			if (kontrol.yemekYerDegistirmeSuresi > 4.0f) 
			{
				CancelInvoke(); 
				yanmaSayisi = 0; 
				// The blink sequence runs for yanipSonmeUzunlugu seconds, so it starts early
				// enough to end at the move time; with 10 seconds it starts at 7.
				Invoke("YanipSon", kontrol.yemekYerDegistirmeSuresi-yanipSonmeUzunlugu); 
			}
			else 
			{
				CancelInvoke(); 
				Invoke("YenidenYerlestir", kontrol.yemekYerDegistirmeSuresi); 
			}
		}
	}

	void Renklendir () 
	{	
		renderer.material.color = Color.yellow; 
	}

	void OnTriggerEnter (Collider temas) 
	{
		if (temas.transform.tag == "YilanParca") 
		{
			CancelInvoke(); 
			YenidenYerlestir (); 
		}
		else 
		{
			// Other contacts only count within 0.3 seconds of placement, so the fruit leaves a
			// spot it landed on but stays put once settled.
			if (Time.time - dogumZamani > 0.3f) return; 
			CancelInvoke (); 
			YenidenYerlestir (); 
		} 
	}

	// YenidenYerlestir mantığına geçiyoruz, raycast'leri ve durumları kontrol edip objeyi yönlendiriyoruz
	void Update () 
	{
		if (yenidenYerlestir == true) 
		{
			Vector2 sahaBoyut = kontrol.SahaBoyutuDondur () ;
			// This gives whole cell offsets centred on zero; a width of 20 yields -10 to 9 cells,
			// then scales by segment size.
			float x = (Random.Range (0, (int)sahaBoyut.x) - (int)(sahaBoyut.x * 0.5f)) * kontrol.yilanParcaEbati; 
			float y = (Random.Range (0, (int)sahaBoyut.y) - (int)(sahaBoyut.y * 0.5f)) * kontrol.yilanParcaEbati; 
			RaycastHit vuruslar; 

			// POyuna bu yılan parçsları inecek, o da geldiğinde vurur. Bu raycast bunu denetliyor
			if (Physics.Raycast (kameraPozisyon, new Vector3 (x, y, 0) -kameraPozisyon, out vuruslar, 13.0f)) 
			{ 
				return; 
			}
			yenidenYerlestir = false; 	
			dogumZamani = Time.time; 
			tr.position = new Vector3 (x, y, 0); 
			// This picks one of four right-angle rotations.
			tr.eulerAngles = Vector3.forward * Random.Range (0, 4) * 90; 
			if (kontrol.gelismisGrafikler == false) 
			{ 
				renderer.material.mainTexture = null; 
				Renklendir(); 
			}
			else 
			{	
				renderer.material.mainTexture = Resources.Load("meyve_elma") as Texture2D; 
				renderer.material.color = Color.white; 
			}
			Tetikleyici(); 
		}
	}
	
	void YanipSon () 
	{
		// Twenty toggles spread over 3 seconds gives 0.15 seconds per toggle.
		float zaman = yanipSonmeUzunlugu / yanipSonmeSayisi; 
		if (yanmaSayisi < yanipSonmeSayisi) 
		{
			renderer.enabled = !renderer.enabled; 
			yanmaSayisi = yanmaSayisi + 1; 
			Invoke ( "YanipSon", zaman); 
		}
		else 
		{
			YenidenYerlestir(); 
		}
	}

	void YenidenYerlestir () 
	{
		// Parking far behind the board on z keeps the fruit out of the way until Update finds a
		// free spot for it.
		tr.position = new Vector3 (0.0f, 0.0f, -20); 
		// render özelliğini efekt sırasında devre dışı brakıyoruz. Aksi taktirde meyve ekranda tekrar beliriyor 
		// ve yanipsonmeye devam ediyor.
		renderer.enabled = false; 
		yenidenYerlestir = true; 
	}
}
