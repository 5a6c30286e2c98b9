/*
 * Draws a horizontal line across mid-screen for two-player Android touch modes, shown only after
 * the start delay while play is running.
 */
using UnityEngine;

public class SahneCizgiCizici : MonoBehaviour {
    private OyunKontrol kontrol;
	
	private void Start () {
		kontrol = OyunKontrol.kontrol;
		
		if (kontrol.oyuncuSayisi != 2 || !OyunKontrol.android || kontrol.androidDokunmaModu == 3 || kontrol.androidDokunmaModu == 4) { //çizgi sadece iki oyunculu android dokunma modlarında gerekli
			Destroy(gameObject);
		}
		
		LineRenderer lr = GetComponent<LineRenderer>();
		renderer.enabled = false;
		// Endpoints sit at half screen height, two pixels beyond each side edge, 10 units in front
		// of the camera.
		lr.SetPosition(0, Camera.main.ScreenToWorldPoint(new Vector3(-2, Screen.height*0.5f, 10)));
		lr.SetPosition(1, Camera.main.ScreenToWorldPoint(new Vector3(Screen.width+2, Screen.height*0.5f, 10)));
	}
	
	private void Update ()
	{	
		if (!Arayuz.PauseMi()
				&& !Arayuz.oyunBitti
				&& !BilgiKutucugu.varMisin
				&& Time.time > Arayuz.oyunBaslamaAni + kontrol.oyunBaslamaSuresi) { 
			renderer.enabled = true;
		}
		else {
			renderer.enabled = false;
		}
	}
}
