using UnityEngine;

/// <summary>
/// Persists across scene loads and is reached through the static kontrol. Scores, bounds and snake
/// heads are static, so every scene reads this single controller's state.
/// </summary>
public class OyunKontrol : MonoBehaviour {
    //Label açıklamalar : (oyuncu sayısı 1 veya 2 olabilir) (yılan parçalarının eni ve boyu) (hız 1-6 arası) (oyunun kaç saniyeden sonra başlayacağı) (oyundaki engel sayısı) (oyundaki yemek sayısı) (yemekleri bir adet sıklıkla yediğimizde kaç parça büyüyeceğimiz) (oyun modu1'de belirtilen süreden sonra yemekler yer değiştirirse TRUE, yemekler yer değiştirmezse FALSE) (yemek süresi) (oyun modu 1'de, hiç yemek yemezsek Yilanımız ne kadar sürede büyüyecek en az 0.1, iki yemek arası ortalama zamandan buyuk olsa daha iyi, TAVSIYE: 5)
    public static OyunKontrol kontrol;//Kontrol

	public int oyuncuSayisi = 1;//[Inspector'da set ~> 1 veya 2] 1
	public static int oyunModu =1; //Oyunu normal modda oynamak isterseniz 1, kuyrukavi modunda oynamak isterseniz 3, normal max buyuk modda oynamak isterseniz 5 yazın

	public float yilanParcaEbati = 0.1f;//[Inspector'da set] 0.1
	public int oyunHizi = 3;//[Inspector'da set ~> yılan parçaları büyükse oyun hiz 1-2, orta büyüklükteyse 3-4, çok küçükse 5-6 olabilir] 5
	public static AndroidHareket androidHareket;//AndroidCs referans
	
	public float oyunBaslamaSuresi = 2.0f; //oyunun kaç saniyeden  sonra başlayacağını belirtin
	
	public int engelSayisi = 2;//[Inspector'da set ~> musaitligine bakilarak verilmeli] 2
	public int yemekSayisi = 3;//[Inspector'da set ~> oyuncu sayısı2 ise fazlaca yemek olmalı] 10
	public int yemekPuanGetirisi = 2; //bir adet yemegi yiyince daha sonra kaç parça uzayacağımızı belirtiyor
	public float yemekYerDegistirmeSuresi = 7.5f;//[Inspector'da set ~>oyunda yılan büyürken oyun alanı sınırları uzayacak ve yemekler sınırlara kadar yer değiştirecek, yemekler yerdeğiştirmeden önce belirtilen mesafe kadar yılan hareket etmelidir.] 7.5
	public bool yemekYerDegistirsin = true; //[Inspector'da set] FALSE
	public float kuyrukBuyumeZamani = 5.0f; //kuyruğun ne kadar sürede büyüyeceği belirtiliyor

	//Android hareket
	public int androidDokunmaModu = 1;//Mod 0 ~ ileri dogru hareket yönlendirme (android dokunma) modu 1 ~ 3-4 parmakla ileri dogru gitmek 1 parmakla dönmek (mouse drag), Mod2 ~ rotasyon şeklinde (mouse drag), Mod3 ~ ekran üzeri yönlendirme (android dokunma), Mod4 ~ android sağ sol mouse drag en duyarlı
	public float deltaParmak = 10.0f; //Parmak bu deltayı aşınca dönüyor
	//KENDİ CİHAZINIZDAN ŞİMDİ OYUN ÇIKTISI ALIP CİHAZINIZIN ÖZELİKLERİNE GÖRE DEĞERLERİ DÜZENLEYİN. Böylece kendi cihaza uygun tavsiye edilmiş değerler elde edilmiş olur


	//Grafik Ayarları (sadece Android oyunlarda gözükür)
	public bool gelismisGrafikler = true; //Oyunu grafiksiz veya  grafikli olmasını sağlar -  DOKUNMA BURAYA 
	public bool tekEngel = true; //görünmeyen tek engel olup olmaması - DOKUNMA BURAYA
	public bool cimenArkaplan = true; //play'de gözükmez. - DOKUNMA BURAYA
	public bool cicekOlsun = true; //play'de gözükmez. - DOKUNMA BURAYA

	//Ayrılmış setting objeleri
	public GameObject yilanParcasi; //Yilan parcası
	public GameObject yemekParcasi; //Yemek parçası
	public GameObject engelParcasi; //Engel parçası
	public GameObject cicekParcasi; //çiçek parçası
	public GameObject geciciYilanParcasi; //geçici yılan parçası, grafiksel kullanım (Kullanmayacağınız bir yılan transform'u olmalıdır)

	//YilanHareket Ksım
	public static YilanHareket yilanKafa1; //public yılan1 ve 2
	public static YilanHareket yilanKafa2;
	
	public AudioClip yemekSes1;//yemek sesi 1
	public AudioClip yemekSes2;//yemek sesi 2
	
	public AudioClip[] bitisMuzikler; //oyun bitince çalacak müzikleri seçiyor
	
	public static bool ses; //ses varmı
	public static bool muzik; //müzik varmı
	
	public bool kuyrukYiyinceOlum = false;/* Eger true ise, yilanin kendi kuyrugu ona degince oluyor, false ise oyun alaninin disina falan
	degincede yok olmuyor*/
	public bool kenaraDeginceOlum = false;//kenara değince yılan ölsün mü

	public static int skor1; //Süphesiz yılanın skoru kaç
	public static int skor2;
	public static int maxSkor1; //O oyunda yılanın ulaşabildiği en yüksek skor skor1 için
	public static int maxSkor2; //skor2 için

	//Yüksek Skorlar dizisi
	public static int[] yuksekSkorlar1; //normal moddaki en iyi 3 skor
	public static int[] yuksekSkorlar3; //kuyruk avı modundaki en iyi 3 skor
	public static int[] yuksekSkorlar5; //normal max büyüklükteki modda en iyi 3 skor

	public static string[] yuksekSkorIsimler1; //normal moddaki en iyi 3 kişi
	public static string[] yuksekSkorIsimler3; //kuyruk avı modundaki en iyi 3 kişi
	public static string[] yuksekSkorIsimler5; //normal max büyüklükteki modda en iyi 3 kişi


	public static float sagSinir; // Oyun Alanı boydan bitiş
	public static float ustSinir; //enden bitiş
	private int yatayHucreSayisi; //birim küpü hesaplaması için main panel
	private int dikeyHucreSayisi;//birim küpü hesaplaması için main panel

	public static int oyunAlaniBoyutu;//oyun alanı
	public static bool android;//oyun android mi, bilgisayar mı
	public static int dil; //Dil 0 ise Türkçe, 1 İse İngilizce - bu yüzden default Türkçe yazılalacaktır

	/// <summary>
	/// Returns the cell counts (horizontal, vertical) that the last SahaBoyutuHesapla call set.
	/// Both are zero before that call.
	/// </summary>
	public Vector2 SahaBoyutuDondur(){
		return new Vector2(yatayHucreSayisi, dikeyHucreSayisi)  ;
	}

	void Awake() {
		if(Application.platform == RuntimePlatform.Android)android=true;
		else android=false;
		
		// The touch component is only useful on Android, so other platforms drop it before
		// anything can reach it.
		if(!android)Destroy(GetComponent<AndroidHareket>());
		DontDestroyOnLoad(gameObject);

        // Requires an object named "AnaMenu" with an AnaMenu component in the first scene, or the
        // lookup fails.
        GameObject anaMenu = GameObject.Find("AnaMenu");
        anaMenu.GetComponent<AnaMenu>().KontrolObjesiAta(this);
	}
	void Start() {
		kontrol = this;
	}
	/// <summary>
	/// Every controller not at the origin is destroyed when the menu loads. The game scene moves
	/// this one to the origin, which keeps the one carried over from earlier loads.
	/// </summary>
	void OnLevelWasLoaded() {
		if (Application.loadedLevelName == "AnaMenu") {
            GameObject[] controllers = GameObject.FindGameObjectsWithTag("GameController");

			for (int i=0;i<controllers.Length;i++) {
                if (controllers[i].transform.position != Vector3.zero)  DestroyImmediate(controllers[i]); 
			}

            GameObject anaMenu = GameObject.Find("AnaMenu");
            anaMenu.GetComponent<AnaMenu>().KontrolObjesiAta(this);
        }
        else if (Application.loadedLevelName == "Sahne"){
			// Heads and scores are static, so they are cleared here before spawning. Otherwise a
			// reloaded game would keep the last round's snakes and points.
			androidHareket = GetComponent<AndroidHareket>();

                
            transform.position = Vector3.zero;
			kontrol = this;
						
			yilanKafa1 = null;
			yilanKafa2 = null;
			// Values that came from saved prefs or the Inspector are clamped before they are used
			// as loop counts.
			oyuncuSayisi = Mathf.Clamp(oyuncuSayisi, 1, 2);
			if (yemekSayisi < 0) yemekSayisi = 0;
			if (engelSayisi < 0) engelSayisi = 0;
			
			skor1 = 0; skor2 = 0; maxSkor1 = 0; maxSkor2 = 0;
			YilanHareket.YilanStaticleriResetle(); //YilanHareket'te yılandaki static olmasını istediğimiz parametreler var
		
			
			// Spawning depends on sagSinir and ustSinir, so nothing is created when the field
			// cannot fit at least a few cells.
			if (SahaBoyutuHesapla()) {
				ArkaplanBoyutlandir();
				YilanOlustur();
				YemekOlustur(yemekSayisi);
				EngelOlustur(engelSayisi);
				// The flower count scales with the cell count. For example, 19x11 = 209 cells
				// gives Random.Range(0, 7), that is 0 to 6 flowers.
				if (gelismisGrafikler && cicekOlsun) CicekOlustur(Random.Range(0, (int)(oyunAlaniBoyutu * 0.035f))); //çiçek sayısını oyun alanı boyutuna bağlıyoruz
			}
		}
	}
	//Birim Hesaplama Fonksiyonları
	public bool SahaBoyutuHesapla() { //oyun alanı hesabı
		// The screen's bottom-left corner in world space, negated, gives the half-width and
		// half-height of the view around a centred camera.
		Vector3 ekranBoyutu = Camera.main.ScreenToWorldPoint(new Vector3(0, 0, 0));
		ekranBoyutu *= -1;
		
		int buyuklukYatay = 0;
		// Counts half-cells outward from the centre cell. With a half-width of 1.0 and a cell size
		// of 0.1, the loop stops at 10 because 0.1*10.5 > 1.0.
		while (yilanParcaEbati * (buyuklukYatay + 0.5f) <= ekranBoyutu.x) {
			buyuklukYatay++;
		}
		// Two or fewer means the cells are too large for the screen, so the field is rejected.
		if (buyuklukYatay <= 2) {
			Debug.LogError("HATA: Yılan boyutu çok büyük! 'Yilan Parca Ebati'ni düşür!");
			return false;
		}
		// Steps back one cell so the outer edge stays inside the screen. In the example this gives
		// 9, an edge at 0.95 and 2*9+1 = 19 columns. The count is always odd, so one cell sits on
		// the origin.
		buyuklukYatay--;
		ekranBoyutu.x = yilanParcaEbati * (buyuklukYatay + 0.5f);
		yatayHucreSayisi = 2 * buyuklukYatay + 1;

		int buyuklukDikey = 0;
		while (yilanParcaEbati * (buyuklukDikey + 0.5f) <= ekranBoyutu.y)
			buyuklukDikey++;

		if (buyuklukDikey <= 2) {
			Debug.LogError("HATA: Yılan boyutu çok büyük! 'Yilan Parca Ebati'ni düşür!");
			return false;
		}
		buyuklukDikey--;
		ekranBoyutu.y = yilanParcaEbati * (buyuklukDikey + 0.5f);
		dikeyHucreSayisi = 2 * buyuklukDikey + 1;
		
		// The total cell count. Flower spawning reads it, as do other scripts through the static
		// field.
		oyunAlaniBoyutu = yatayHucreSayisi * dikeyHucreSayisi;

		sagSinir = ekranBoyutu.x;
		ustSinir = ekranBoyutu.y;
		return true;
	}
	
	/// <summary>
	/// Same measurement as SahaBoyutuHesapla, but with the cell size the current mode would use
	/// instead of yilanParcaEbati. No field is written and no error is raised. It returns only the
	/// cell total.
	/// </summary>
	public int SahaBoyutuHesaplaGecici() { //1 yerine 5 oyun modu ayarlarını (yemek sayısı vs.. tüm ayarlarını) pas geçip oyun alanı hesabı yapıyor
		Vector3 ekranBoyutu = Camera.main.ScreenToWorldPoint(new Vector3(0, 0, 0));
		ekranBoyutu *= -1;
		
		int buyuklukYatay;
		float yilanParcaEbati;
		if (oyunModu == 1)
			yilanParcaEbati = this.OptimumYilanBoyutuBul();
		else if (oyunModu == 5)
			yilanParcaEbati = 0.1f;
		else
			yilanParcaEbati = 0.1f;
			
		buyuklukYatay = 0;
		while (yilanParcaEbati * (buyuklukYatay + 0.5f) <= ekranBoyutu.x)
			buyuklukYatay++;
		if (buyuklukYatay > 2)
			buyuklukYatay -= 1;
		else
			buyuklukYatay--;
		ekranBoyutu.x = yilanParcaEbati * (buyuklukYatay + 0.5f);
		int yatayH = 2 * buyuklukYatay + 1;
			
		int buyuklukDikey = 0;
		while (yilanParcaEbati * (buyuklukDikey + 0.5f) <= ekranBoyutu.y)
			buyuklukDikey++;
			
		if (buyuklukDikey > 2)
			buyuklukDikey -= 1;
			
		ekranBoyutu.y = yilanParcaEbati * (buyuklukDikey + 0.5f);
		int dikeyH = 2 * buyuklukDikey + 1;
		
		return yatayH * dikeyH;
	}
	
	/// <summary>
	/// Same calculation as SahaBoyutuHesaplaGecici, returned as (columns, rows) instead of a
	/// product.
	/// </summary>
	private Vector2 VektorelSahaBoyutuHesaplaGecici() { //SahaBoyutuHesaplaGecici teki gibi geçici yılan parçası ebatı seçeneği + vektör döndürüyor
		Vector3 ekranBoyutu = Camera.main.ScreenToWorldPoint(new Vector3(0, 0, 0));
		ekranBoyutu *= -1;
		
		int buyuklukYatay;
		float yilanParcaEbati;
		
		if (oyunModu == 1)
			yilanParcaEbati = this.OptimumYilanBoyutuBul();
		else if (oyunModu == 5)
			yilanParcaEbati = 0.1f;
		else
			yilanParcaEbati = 0.1f;
			
		buyuklukYatay = 0;
		while (yilanParcaEbati * (buyuklukYatay + 0.5f) <= ekranBoyutu.x)
			buyuklukYatay++;
		if (buyuklukYatay > 2)
			buyuklukYatay -= 1;
		else
			buyuklukYatay--;
		ekranBoyutu.x = yilanParcaEbati * (buyuklukYatay + 0.5f);
		int yatayH = 2 * buyuklukYatay + 1;
			
		int buyuklukDikey = 0;
		while (yilanParcaEbati * (buyuklukDikey + 0.5f) <= ekranBoyutu.y)
			buyuklukDikey++;
			
		if (buyuklukDikey > 2)
			buyuklukDikey -= 1;
			
		ekranBoyutu.y = yilanParcaEbati * (buyuklukDikey + 0.5f);
		int dikeyH = 2 * buyuklukDikey + 1;
		
		return new Vector2(yatayH, dikeyH);
	}
	
	void ArkaplanBoyutlandir() {
		Transform ark = GameObject.FindWithTag("Arkaplan").GetComponent<Transform>();
		// The background quad spans the full playfield: twice each half-extent.
		ark.localScale = new Vector3(2*sagSinir, 2*ustSinir, 1);

		//Grafik ayarları için belirtilen sağ sınır ve üst sınırlara göre texture boyutlandırma
		if(gelismisGrafikler) { //grafikli ve gelişmiş ise
			// The field's top-right corner in screen pixels sets the tiling. There is one whole
			// texture repeat per 256 pixels, so a 1280x720 corner point tiles 5x2.
			Vector3 ekranGenisligi = Camera.main.WorldToScreenPoint(new Vector3(sagSinir,ustSinir,0));
			if(cimenArkaplan)ark.renderer.material.mainTexture = Resources.Load("zemin_cimen") as Texture2D;
			else ark.renderer.material.mainTexture = Resources.Load("kum_zemin") as Texture2D;
			ark.renderer.material.color = Color.white;
			ark.renderer.material.mainTextureScale = new Vector2((int)(ekranGenisligi.x/256),(int)(ekranGenisligi.y/256));
		} else { //texture yok, düz yeşil renk
			ark.renderer.material.mainTexture = null;
			// Without advanced graphics the texture is dropped and a flat green colour is used.
			ark.renderer.material.color = new Color32(0,158,0,255);
		}
	}

	void YilanOlustur() {	//Tek oyunculu mu iki oyunculu mu bakmak ve gelisimli grafik isteyip isteylemediğimize bakmak
		if (oyuncuSayisi == 1) { 
			GameObject yilan = Instantiate(yilanParcasi, Vector3.zero, Quaternion.identity) as GameObject; 
			
			yilanKafa1 = yilan.GetComponent<YilanHareket>();
			// Each head is initialised and named right after it is instantiated. Other scripts can
			// tell the two snakes apart by these names.
			yilanKafa1.YilanKafasiAta();
			yilan.name = "Yilan1";
			
			if (gelismisGrafikler) {
				yilanKafa1.ParcaOlusturt();
				
				//Kuyruk Ucu
				Transform kuyruk = ((GameObject)Instantiate(geciciYilanParcasi, Vector3.zero, Quaternion.identity)).transform;
				kuyruk.localScale = Vector3.one * yilanParcaEbati;
				kuyruk.eulerAngles = Vector3.forward * 180;
				kuyruk.position = kuyruk.position - Vector3.right * yilanParcaEbati;
			}
		}
		else {
			// In two-player mode the snakes start 1.5 cells inside the top and bottom edges, which
			// puts each head on the centre of the outermost row.
			GameObject yilan1 = Instantiate(yilanParcasi, new Vector3(0, ustSinir - 1.5f * yilanParcaEbati, 0), Quaternion.identity) as GameObject; 
			yilanKafa1 = yilan1.GetComponent<YilanHareket>();
			yilanKafa1.YilanKafasiAta();
			yilan1.name = "Yilan1";
			
			GameObject yilan2 = Instantiate(yilanParcasi, new Vector3(0, -ustSinir + 1.5f * yilanParcaEbati, 0), Quaternion.identity) as GameObject; 
			yilanKafa2 = yilan2.GetComponent<YilanHareket>();
			yilanKafa2.YilanKafasiAta();
			// Only the second snake is marked as player two. Each snake then gets the other's
			// transform.
			yilanKafa2.IkinciOyuncuTanimla();
			yilan2.name = "Yilan2";
			
			yilanKafa1.DigerOyuncuyuAyarla(yilan2.transform);
			yilanKafa2.DigerOyuncuyuAyarla(yilan1.transform);
			if (gelismisGrafikler) {
				yilanKafa1.ParcaOlusturt();
				
				//Kuyruk Ucu
				Transform kuyruk1 = ((GameObject)Instantiate(geciciYilanParcasi, yilan1.transform.position, Quaternion.identity)).transform; //prefab geçici yılan parçasının değer atanmıs hali
				kuyruk1.localScale = Vector3.one * yilanParcaEbati;
				kuyruk1.eulerAngles = Vector3.forward * 180;
				kuyruk1.position = kuyruk1.position - Vector3.right * yilanParcaEbati;
				
				//geçici yılan parçası koordinat ve scale lerini ayarladık
				yilanKafa2.ParcaOlusturt();
				//kuyruk ucuna aynı işlemi yaptık
				Transform kuyruk2 = ((GameObject)Instantiate(geciciYilanParcasi, yilan2.transform.position, Quaternion.identity)).transform;
				kuyruk2.localScale = Vector3.one * yilanParcaEbati;
				kuyruk2.eulerAngles = Vector3.forward * 180;
				kuyruk2.position = kuyruk2.position - Vector3.right * yilanParcaEbati;

				// Only the second tail tip gets a separate texture, so the two snakes can be told
				// apart.
				kuyruk2.renderer.material.mainTexture = Kaplamalar.y_kuyruk;
			}
		}
	}
	
	void YemekOlustur(int yemekSayisi) {
		for (int i = 0; i < yemekSayisi; i++)
			Instantiate(yemekParcasi, Vector3.zero, Quaternion.identity);
	}
	
	void EngelOlustur(int engelSayisi) {
		for (int i = 0; i < engelSayisi; i++)
			Instantiate(engelParcasi, Vector3.zero, Quaternion.identity);
	}
	
	void CicekOlustur(int cicekSayisi) {
		for (int i = 0; i < cicekSayisi; i++)
			Instantiate(cicekParcasi, Vector3.zero, Quaternion.identity);
	}
	
	/// <summary>
	/// Plays only when sound is on and a clip is given. kontrol must already be set by Start or a
	/// game scene load.
	/// </summary>
	public static void SesCal(AudioClip s) {
		if (ses && s) 
			kontrol.audio.PlayOneShot(s); 
    }
	
	public void YuksekSkorlariAl() {
		yuksekSkorlar1 = new int[3];
		yuksekSkorlar3 = new int[3];
		yuksekSkorlar5 = new int[3];
		
		yuksekSkorIsimler1 = new string[3];
		yuksekSkorIsimler3 = new string[3];
		yuksekSkorIsimler5 = new string[3];

        //kayıtlı yüksek skorlar yoksa hepsi sıfırlanıyor
        if (PlayerPrefs.HasKey("Normal1") && PlayerPrefs.HasKey("NormalBuyuk1") && PlayerPrefs.HasKey("KuyrukAvi1")
				&& PlayerPrefs.HasKey("Normal1Isim") && PlayerPrefs.HasKey("NormalBuyuk1Isim") && PlayerPrefs.HasKey("KuyrukAvi1Isim")) {
			yuksekSkorlar1[0] = PlayerPrefs.GetInt("Normal0");
			yuksekSkorlar1[1] = PlayerPrefs.GetInt("Normal1");
			yuksekSkorlar1[2] = PlayerPrefs.GetInt("Normal2");
			
			yuksekSkorlar3[0] = PlayerPrefs.GetInt("KuyrukAvi0");
			yuksekSkorlar3[1] = PlayerPrefs.GetInt("KuyrukAvi1");
			yuksekSkorlar3[2] = PlayerPrefs.GetInt("KuyrukAvi2");
			
			yuksekSkorlar5[0] = PlayerPrefs.GetInt("NormalBuyuk0");
			yuksekSkorlar5[1] = PlayerPrefs.GetInt("NormalBuyuk1");
			yuksekSkorlar5[2] = PlayerPrefs.GetInt("NormalBuyuk2");
			
			yuksekSkorIsimler1[0] = PlayerPrefs.GetString("Normal0Isim");
			yuksekSkorIsimler1[1] = PlayerPrefs.GetString("Normal1Isim");
			yuksekSkorIsimler1[2] = PlayerPrefs.GetString("Normal2Isim");
			
			yuksekSkorIsimler3[0] = PlayerPrefs.GetString("KuyrukAvi0Isim");
			yuksekSkorIsimler3[1] = PlayerPrefs.GetString("KuyrukAvi1Isim");
			yuksekSkorIsimler3[2] = PlayerPrefs.GetString("KuyrukAvi2Isim");
			
			yuksekSkorIsimler5[0] = PlayerPrefs.GetString("NormalBuyuk0Isim");
			yuksekSkorIsimler5[1] = PlayerPrefs.GetString("NormalBuyuk1Isim");
			yuksekSkorIsimler5[2] = PlayerPrefs.GetString("NormalBuyuk2Isim");
		}
		else {
			YuksekSkorlariResetle();
		}
	}
	
	public void YuksekSkorlariVer() {
		for (int i = 0; i < 3; i++) {
			// Keys take the form mode name + rank (0 to 2), for example "KuyrukAvi2".
			PlayerPrefs.SetInt("Normal" + i, yuksekSkorlar1[i]);
			PlayerPrefs.SetInt("KuyrukAvi" + i, yuksekSkorlar3[i]);
			PlayerPrefs.SetInt("NormalBuyuk" + i, yuksekSkorlar5[i]);
		//anahtar + sıra numarası + "Isim" şeklindedir
			PlayerPrefs.SetString("Normal" + i + "Isim", yuksekSkorIsimler1[i]);
			PlayerPrefs.SetString("KuyrukAvi" + i + "Isim", yuksekSkorIsimler3[i]);
			PlayerPrefs.SetString("NormalBuyuk" + i + "Isim", yuksekSkorIsimler5[i]);
			PlayerPrefs.Save();
		}
	}	
	public void YuksekSkorlariResetle() {
		for (int i = 0; i < 3; i++) {
			yuksekSkorlar1[i] = 0;
			PlayerPrefs.SetInt("Normal" + i, 0);
			
			yuksekSkorlar3[i] = 0;
			PlayerPrefs.SetInt("KuyrukAvi" + i, 0);
			
			yuksekSkorlar5[i] = 0;
			PlayerPrefs.SetInt("NormalBuyuk" + i, 0);
			
			// The placeholder name follows the language that is active at reset time, and it is
			// stored in prefs as well.
			if (dil == 0) { //Türkçe ise "Yok", değilse "Empty" yazılıyor
				yuksekSkorIsimler1[i] = "Yok";
				PlayerPrefs.SetString("Normal" + i + "Isim", "Yok");
				
				yuksekSkorIsimler3[i] = "Yok";
				PlayerPrefs.SetString("KuyrukAvi" + i + "Isim", "Yok");
				
				yuksekSkorIsimler5[i] = "Yok";
				PlayerPrefs.SetString("NormalBuyuk" + i + "Isim", "Yok");
			}
			else {
				yuksekSkorIsimler1[i] = "Empty";
				PlayerPrefs.SetString("Normal" + i + "Isim", "Empty");
				
				yuksekSkorIsimler3[i] = "Empty";
				PlayerPrefs.SetString("KuyrukAvi" + i + "Isim", "Empty");
				
				yuksekSkorIsimler5[i] = "Empty";
				PlayerPrefs.SetString("NormalBuyuk" + i + "Isim", "Empty");
			}
			
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Defaults differ from the Inspector values. For example, the speed becomes 5, and the snake
	/// size comes from the current screen.
	/// </summary>
	public void AyarlariResetle() { //Ayarları varsayılan değerlere döndürür
		oyunModu = 1;
		oyuncuSayisi = 1;
		oyunHizi = 5;
		yilanParcaEbati = OptimumYilanBoyutuBul();
		kuyrukYiyinceOlum = true;
		kenaraDeginceOlum = false;
		yemekYerDegistirsin = true;
		engelSayisi = 0;
		yemekSayisi = 1;
		yemekYerDegistirmeSuresi = 7.5f;
		androidDokunmaModu = 0;
		deltaParmak = 21.0f;
		kuyrukBuyumeZamani = 2.0f;
	}
	
	public void AyarlariAl() {
		// Mathf.Abs turns negative stored values positive. A missing key gets its default written
		// to prefs, but the field keeps its current value.
		if (PlayerPrefs.HasKey("OyunModu")) oyunModu = Mathf.Abs(PlayerPrefs.GetInt("OyunModu"));
		else PlayerPrefs.SetInt("OyunModu", 1);
		
		if (PlayerPrefs.HasKey("OyuncuSayisi")) oyuncuSayisi = Mathf.Abs(PlayerPrefs.GetInt("OyuncuSayisi"));
		else PlayerPrefs.SetInt("OyuncuSayisi", 1);
		
		if (PlayerPrefs.HasKey("OyunHizi")) oyunHizi = Mathf.Abs(PlayerPrefs.GetInt("OyunHizi"));
		else PlayerPrefs.SetInt("OyunHizi", 5);
		
		if (PlayerPrefs.HasKey("YilanEbat")) yilanParcaEbati = Mathf.Abs(PlayerPrefs.GetFloat("YilanEbat"));
		else PlayerPrefs.SetFloat("YilanEbat", OptimumYilanBoyutuBul());
		
		// Booleans are stored as 1 or 0. Any value other than 1 reads as false.
		if (PlayerPrefs.HasKey("KuyrukOlum")) kuyrukYiyinceOlum = (PlayerPrefs.GetInt("KuyrukOlum") == 1) ? true : false;
		else PlayerPrefs.SetInt("KuyrukOlum", 1);

        if (PlayerPrefs.HasKey("DisariOlum")) kenaraDeginceOlum = (PlayerPrefs.GetInt("DisariOlum") == 1) ? true : false;
		else PlayerPrefs.SetInt("DisariOlum", 0);
		
		if (PlayerPrefs.HasKey("YemekYerDegistirsin")) yemekYerDegistirsin = (PlayerPrefs.GetInt("YemekYerDegistirsin") == 1) ? true : false;
		else PlayerPrefs.SetInt("YemekYerDegistirsin", 1);
		
		if (PlayerPrefs.HasKey("EngelSayisi")) engelSayisi = Mathf.Abs(PlayerPrefs.GetInt("EngelSayisi"));
		else PlayerPrefs.SetInt("EngelSayisi", 0);
		
		if (PlayerPrefs.HasKey("YemekSayisi")) yemekSayisi = Mathf.Abs(PlayerPrefs.GetInt("YemekSayisi"));
		else PlayerPrefs.SetInt("YemekSayisi", 1);
		
		if (PlayerPrefs.HasKey("YemekSure")) yemekYerDegistirmeSuresi = Mathf.Abs(PlayerPrefs.GetFloat("YemekSure"));
		else PlayerPrefs.SetFloat("YemekSure", 7.5f);
		
		if (PlayerPrefs.HasKey("AndroidMod")) androidDokunmaModu = Mathf.Abs(PlayerPrefs.GetInt("AndroidMod"));
		else PlayerPrefs.SetInt("AndroidMod", 0);
		
		if (PlayerPrefs.HasKey("DeltaParmak")) deltaParmak = Mathf.Abs(PlayerPrefs.GetFloat("DeltaParmak"));
		else PlayerPrefs.SetFloat("DeltaParmak", 21.0f);
		
		if (PlayerPrefs.HasKey("DeltaKuyruk")) kuyrukBuyumeZamani = Mathf.Abs(PlayerPrefs.GetFloat("DeltaKuyruk"));
		else PlayerPrefs.SetFloat("DeltaKuyruk", 2.0f);
		
		PlayerPrefs.Save();
	}
	
	public void AyarlariVer() {
		PlayerPrefs.SetInt("OyunModu", oyunModu);
		PlayerPrefs.SetInt("OyuncuSayisi", oyuncuSayisi);
		PlayerPrefs.SetInt("OyunHizi", oyunHizi);
		PlayerPrefs.SetFloat("YilanEbat", yilanParcaEbati);
		PlayerPrefs.SetInt("KuyrukOlum", (kuyrukYiyinceOlum) ? 1 : 0);
		PlayerPrefs.SetInt("DisariOlum", (kenaraDeginceOlum) ? 1 : 0);
		PlayerPrefs.SetInt("YemekYerDegistirsin", (yemekYerDegistirsin) ? 1 : 0);
		PlayerPrefs.SetInt("EngelSayisi", engelSayisi);
		PlayerPrefs.SetInt("YemekSayisi", yemekSayisi);
		PlayerPrefs.SetFloat("YemekSure", yemekYerDegistirmeSuresi);
		PlayerPrefs.SetInt("AndroidMod", androidDokunmaModu);
		PlayerPrefs.SetFloat("DeltaParmak", deltaParmak);
		PlayerPrefs.SetFloat("DeltaKuyruk", kuyrukBuyumeZamani);
		PlayerPrefs.Save();
	}

	public void GrafikAyarlariResetle() {
		gelismisGrafikler = true;
		tekEngel = true;
		cimenArkaplan = true;
		cicekOlsun = true;
	}
	
	public void GrafikAyarlariAl() {
		// A missing key is seeded from the current field value rather than from a fixed default.
		if (PlayerPrefs.HasKey("GelismisGrafikler")) gelismisGrafikler = (PlayerPrefs.GetInt("GelismisGrafikler") == 1) ? true : false;
		else PlayerPrefs.SetInt("GelismisGrafikler", gelismisGrafikler ? 1 : 0);
		
		if (PlayerPrefs.HasKey("CimenArkaplan")) cimenArkaplan = (PlayerPrefs.GetInt("CimenArkaplan") == 1) ? true : false;
		else PlayerPrefs.SetInt("CimenArkaplan", cimenArkaplan ? 1 : 0);
		
		if (PlayerPrefs.HasKey("TekEngel")) tekEngel = (PlayerPrefs.GetInt("TekEngel") == 1) ? true : false;
		else PlayerPrefs.SetInt("TekEngel", tekEngel ? 1 : 0);
		
		if (PlayerPrefs.HasKey("CicekOlsun")) cicekOlsun = (PlayerPrefs.GetInt("CicekOlsun") == 1) ? true : false;
		else PlayerPrefs.SetInt("CicekOlsun", cicekOlsun ? 1 : 0);
		
		PlayerPrefs.Save();
	}
	
	public void GrafikAyarlariVer() {
		PlayerPrefs.SetInt("GelismisGrafikler", gelismisGrafikler ? 1 : 0);
		PlayerPrefs.SetInt("CimenArkaplan", cimenArkaplan ? 1 : 0);
		PlayerPrefs.SetInt("TekEngel", tekEngel ? 1 : 0);
		PlayerPrefs.SetInt("CicekOlsun", cicekOlsun ? 1 : 0);
		PlayerPrefs.Save();
	}
	
	/// <summary>
	/// The food-move interval scales with the longer side of the field and falls as speed rises.
	/// For example, 19x11 cells at speed 5 gives 4*19/5 = 15.2 seconds.
	/// </summary>
	public float OptimumYemekSuresiBul() { 
	//oyunda yemekler ne sıklıkla yer değiştirsin
		Vector2 v = VektorelSahaBoyutuHesaplaGecici();
		// The longer side of the field, counted in cells.
		int n = (int)(Mathf.Max(v.x, v.y));
		return 4 * n / (float)oyunHizi;
	}
	
	public float OptimumYilanBoyutuBul() //en uygun yılan boyutunu bulan function 
	{
		// The full screen size in world units. It is doubled because the corner point is only half
		// of it.
		Vector3 v = -2 * Camera.main.ScreenToWorldPoint(Vector3.zero);
		if (v.x < v.y) v.z = v.x; else v.z = v.y;
		// The shorter screen side is split into a fixed number of cells. For example, a 10x6 view
		// gives 6/10.5 ≈ 0.571 on desktop and 6/9.5 ≈ 0.632 on Android.
		if (!android) //bilgisayarda kısa kenar 10.5'e bölünüyor
			return v.z / 10.5f;
		return v.z / 9.5f; //android'de kısa kenar 9.5'e bölünüyor, yılan biraz daha büyük
	}
}
