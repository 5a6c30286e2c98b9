/*
 * Shows a one-time instruction box on Android that explains the chosen touch control mode, freezes
 * game time while it is up, and closes on a touch. The static varMisin flag is cleared in
 * OnDestroy, so any later copy destroys itself in Awake. Other scripts read the flag to know
 * whether the box is still showing.
 */
using UnityEngine;

public class BilgiKutucugu : MonoBehaviour
{
	public GUISkin skin;
	private float opacity = 1;
	/// <summary>
	/// Counts OnGUI calls rather than seconds, because game time is frozen while the box exists;
	/// touches are ignored until it reaches zero, so the box cannot be dismissed as soon as it
	/// appears.
	/// </summary>
	private int kutucukAktifSuresi = 42;
	public static bool varMisin = true;
	
	void Awake() 
	{
		Time.timeScale = 0;
		
		if(!varMisin)
		{
			Destroy(gameObject);
		}
	}
	
	void OnDestroy()
	{
		// Restoring the time scale here covers every way the box closes: a touch, touch mode 3, or
		// a platform other than Android.
		Time.timeScale = 1;
		varMisin = false;
	}

	void OnGUI()
	{
		if(kutucukAktifSuresi > 0)
		{
			kutucukAktifSuresi--;
		}
		
		if(OyunKontrol.android)
		{
			GUI.skin = skin;
			string bilgi = "\n";
			
			if(OyunKontrol.kontrol.androidDokunmaModu == 0)
			{
				if(OyunKontrol.dil == 0) //türkçe
				{
					bilgi += "Parmağını ekranda gitmek istediğin yöne sürükleyerek yılanı hareket ettir";
				}
				else //ingilizce
				{
					bilgi += "Swipe your finger in an axis to move the snake";
				}
			}
			else if(OyunKontrol.kontrol.androidDokunmaModu == 1)
			{
				if(OyunKontrol.dil == 0) //türkçe
				{
					bilgi += "Ekranın kenarlarına tıklayarak yılanı hareket ettir";
				}
				else //ingilizce
				{
					bilgi += "Touch to edges of the screen to move the snake";
				}
			}
			else if(OyunKontrol.kontrol.androidDokunmaModu == 3)
			{
				// Touch mode 3 has no instructions, so the box closes on its first GUI pass.
				bilgi = "";
				Destroy(gameObject);
			}
			else if(OyunKontrol.kontrol.androidDokunmaModu == 4)
			{
				if(OyunKontrol.dil == 0) //türkçe
				{
				// This assigns instead of appending, so mode 4 loses the leading newline that the
				// other modes keep.
				bilgi = "Yılan 1 ile sola ya da üste, 3 ile sağa ya da üste, 7 ile sola ya da aşağı, 9 ile sağa ya da aşağı hareket eder.";
				}
				else //ingilizce
				{
				bilgi = "Press 1 to move up or left, 3 to move up or right, 7 to move left or down, 9 to move right or down.";
				}
			}
			else
			{
				if(OyunKontrol.dil == 0) //türkçe
				{
					bilgi += "Yılanın kafasının ne tarafına doğru tıklarsan yılan o yönde hareket eder";
				}
				else //ingilizce
				{
					bilgi += "Touch somewhere relative to the snake's position to move in that direction";
				}
			}
			
			if(OyunKontrol.kontrol.oyuncuSayisi == 2)
			{
				if(OyunKontrol.dil == 0) //türkçe
				{
					bilgi += "\n\nHer oyuncu ekranın kendisine ait yarısını kullanmalıdır.";
				}
				else //ingilizce
				{
					bilgi += "\n\nEach player should use the half of the screen that belongs to them.";
				}
			}
			
			if(OyunKontrol.dil == 0) //türkçe
			{
				bilgi += "\n\nBaşlamak için tıklayın...\n";
			}
			else //ingilizce
			{
				bilgi += "\n\nTouch to start...\n";
			}
			
			// Only alpha is changed, and the previous color is put back after drawing so later GUI
			// code is not tinted.
			Color prevColor = GUI.color;
			GUI.color = new Color(prevColor.r, prevColor.g, prevColor.b, opacity);
			
			GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height));
			GUILayout.BeginVertical();
			
			GUILayout.FlexibleSpace();
			GUILayout.Box(bilgi, GUILayout.Width(Screen.width));
			GUILayout.FlexibleSpace();
			
			GUILayout.EndVertical();
			GUILayout.EndArea();
			
			GUI.color = prevColor;
			
			foreach (Touch t in Input.touches)
			{
	    		if(t.phase == TouchPhase.Began)
				{
					if(kutucukAktifSuresi <= 0)
					{
						Destroy(gameObject);
					}
				}
			}
		}
		else
		{
			Destroy(gameObject);
		}
	}
}
