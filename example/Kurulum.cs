// The host's part of the engine: the prefabs and the two scenes (AnaMenu, level 0, and Sahne,
// level 1) that the Unity editor would hold, built on the engine stand-in. The program and the
// tests build the same game with it. Textures, skins and clips are blank placeholders.
using UnityEngine;

public static class Kurulum
{
	public static GameObject yilanParcasi, yemekParcasi, engelParcasi, cicekParcasi, geciciYilanParcasi, muzikCalar;

	/// <summary>Builds the prefabs and registers the scenes.</summary>
	public static void Kur()
	{
		yilanParcasi = Parca("yilanParcasi", "YilanParca", true);
		yilanParcasi.AddComponent<YilanHareket>();
		yemekParcasi = Parca("yemekParcasi", "YilanYemek", true);
		yemekParcasi.AddComponent<YilanYemek>();
		engelParcasi = Parca("engelParcasi", "YilanEngel", true);
		engelParcasi.AddComponent<YilanEngel>();
		cicekParcasi = Parca("cicekParcasi", "Untagged", true);
		cicekParcasi.AddComponent<Cicek>();
		geciciYilanParcasi = Parca("geciciYilanParcasi", "YilanParcaGecici", false);
		geciciYilanParcasi.GetComponent<Renderer>().material.mainTexture = Resources.Load("kuyruk") as Texture2D;

		muzikCalar = Motor.Prefab("MuzikCalar");
		muzikCalar.tag = "MuzikCalar";
		muzikCalar.AddComponent<AudioSource>();
		muzikCalar.AddComponent<MuzikCalar>().muzikler = new[] { new AudioClip("muzik1", 60f), new AudioClip("muzik2", 60f) };

		Motor.SahneEkle("AnaMenu", AnaMenuKur);
		Motor.SahneEkle("Sahne", SahneKur);
	}

	/// <summary>A cell-sized piece; its box is a little under one cell, so neighbouring cells don't touch.</summary>
	private static GameObject Parca(string ad, string etiket, bool carpisir)
	{
		GameObject go = Motor.Prefab(ad);
		go.tag = etiket;
		go.AddComponent<MeshRenderer>();
		if (carpisir) go.AddComponent<BoxCollider>().size = Vector3.one * 0.9f;
		return go;
	}

	private static Texture2D Doku(string ad) { return new Texture2D(1, 1) { name = ad }; }
	private static GUISkin Stil(string ad) { return new GUISkin { name = ad }; }

	private static void Kamera()
	{
		GameObject go = new GameObject("Main Camera") { tag = "MainCamera" };
		go.AddComponent<Camera>().orthographicSize = 5f;
		go.transform.position = new Vector3(0f, 0f, -10f);
	}

	private static void AnaMenuKur()
	{
		Kamera();
		AnaMenu menu = new GameObject("AnaMenu").AddComponent<AnaMenu>();
		menu.arayuzStil = Stil("arayuzStil");
		menu.arayuzStilAndroid = Stil("arayuzStilAndroid");
		menu.muzikCalar = muzikCalar;
		menu.butonTiklama = new AudioClip("butonTiklama", 0.2f);
		menu.geriSes = new AudioClip("geriSes", 0.2f);
		menu.resetSes = new AudioClip("resetSes", 0.3f);

		// Away from the origin: the controller kept from an earlier round sits at the origin, and it
		// removes this new one.
		GameObject go = new GameObject("OyunKontrol") { tag = "GameController" };
		go.transform.position = new Vector3(50f, 0f, 0f);
		OyunKontrol kontrol = go.AddComponent<OyunKontrol>();
		kontrol.yilanParcasi = yilanParcasi;
		kontrol.yemekParcasi = yemekParcasi;
		kontrol.engelParcasi = engelParcasi;
		kontrol.cicekParcasi = cicekParcasi;
		kontrol.geciciYilanParcasi = geciciYilanParcasi;
		kontrol.yemekSes1 = new AudioClip("yemekSes1", 0.3f);
		kontrol.yemekSes2 = new AudioClip("yemekSes2", 0.3f);
		kontrol.bitisMuzikler = new[] { new AudioClip("bitis1", 3f), new AudioClip("bitis2", 3f) };
		AndroidHareket android = go.AddComponent<AndroidHareket>();
		android.yukari = Doku("yukari");
		android.asagi = Doku("asagi");
		android.sag = Doku("sag");
		android.sol = Doku("sol");
		android.mySkin = Stil("androidStil");
		go.AddComponent<AudioSource>();
	}

	private static void SahneKur()
	{
		Kamera();
		GameObject arkaplan = new GameObject("Arkaplan") { tag = "Arkaplan" };
		arkaplan.AddComponent<MeshRenderer>();
		arkaplan.transform.position = new Vector3(0f, 0f, 1f);

		new GameObject("Kaplamalar").AddComponent<Kaplamalar>().engellerInspector = new[] { Doku("engel_cimen"), Doku("engel_kum"), Doku("engel_tas") };

		Arayuz arayuz = new GameObject("Arayuz").AddComponent<Arayuz>();
		arayuz.arayuzStil = Stil("arayuzStil");
		arayuz.arayuzStilAndroid = Stil("arayuzStilAndroid");
		arayuz.butonTiklama = new AudioClip("butonTiklama", 0.2f);

		GameObject sayac = new GameObject("GeriSayim");
		sayac.transform.position = new Vector3(0f, 0f, -1f);
		sayac.AddComponent<MeshRenderer>();
		GeriSayim geriSayim = sayac.AddComponent<GeriSayim>();
		geriSayim.uc = Doku("uc");
		geriSayim.iki = Doku("iki");
		geriSayim.bir = Doku("bir");

		new GameObject("BilgiKutucugu").AddComponent<BilgiKutucugu>().skin = Stil("bilgiStil");

		GameObject cizgi = new GameObject("SahneCizgiCizici");
		cizgi.AddComponent<LineRenderer>();
		cizgi.AddComponent<SahneCizgiCizici>();
	}
}
