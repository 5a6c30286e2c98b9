/*
 * Plays a playlist of music clips that survives scene loads, with timed volume fades driven by
 * sesIleOyna: -1 fades out, 1 fades in, and 0 leaves the volume alone. SesiKapat and SesiAc store
 * the current volume in altLimit along with a fade end time, and Update interpolates from there
 * each frame. On the main menu scene, a finished clip starts the next one after five seconds, or
 * at once when that scene is loaded again.
 */
using UnityEngine;

public class MuzikCalar : MonoBehaviour 
{
	public static MuzikCalar muzikci;
	
	public AudioClip[] muzikler;
	
	public float sesDegismeSuresi = 1;
	public float ustSesLimiti = 1;
	private AudioSource muzikCalar;
	
	private int sesIleOyna;
	
	private float sesDuzeyiDegismeAni;
	private float altLimit;
	private int muzikIndex;
	
	private bool muzikCalmayaBasla = true;
	
	void Start () 
	{
		if(!OyunKontrol.muzik)
		{
			// Destroy is deferred, so the rest of Start still runs in this frame.
			Destroy(gameObject);
		}
		
		DontDestroyOnLoad(gameObject);
		muzikCalar = audio;
		sesIleOyna = 0;
		muzikci = this;
		muzikIndex = 0;
		muzikCalar.clip = muzikler[muzikIndex];
		
		muzikCalar.volume = ustSesLimiti;
		muzikCalar.Play();
		if(!Mathf.Approximately(muzikCalar.volume, ustSesLimiti))
		{
			SesiAc();
		}
	}
	
	void Update () 
	{
		//sesi azaltmak için
		if(sesIleOyna == -1)
		{
			// The fraction runs from 1 down to 0 over the fade, taking the volume from altLimit to
			// 0.
			muzikCalar.volume = Mathf.Lerp(0, altLimit, (sesDuzeyiDegismeAni-Time.time)/sesDegismeSuresi);
			
			if(Time.time >= sesDuzeyiDegismeAni)
			{
				muzikCalar.volume = 0;
				sesIleOyna = 0;
			}
		}
		//sesi açmak için
		else if(sesIleOyna == 1)
		{
			print(""+muzikCalar.volume);
			// The fraction runs from 0 to 1: with a 1 second fade started at time 10, it is 0.5 at
			// time 10.5 and the volume is halfway.
			muzikCalar.volume = Mathf.Lerp(altLimit, ustSesLimiti, (Time.time+sesDegismeSuresi-sesDuzeyiDegismeAni)/sesDegismeSuresi);
			
			if(Time.time >= sesDuzeyiDegismeAni)
			{
				muzikCalar.volume = ustSesLimiti;
				sesIleOyna = 0;
			}
		}
		
		if(!muzikCalar.isPlaying && Application.loadedLevel == 0)//bittiyse
		{
			if(OyunKontrol.muzik)
			{
				// Keeps MuzikCal from being scheduled again on every frame while the clip is
				// stopped; MuzikCal sets the flag back.
				if(muzikCalmayaBasla)
				{
					muzikCalmayaBasla = false;
					Invoke("MuzikCal", 5f);
				}
			}
			else
			{
				Destroy(gameObject);
			}
		}
	}
	
	void OnLevelWasLoaded(int level)
	{
		//ana menüye geri dönülürse
		if(level == 0 && OyunKontrol.muzik && !muzikCalar.isPlaying)
		{
			// Cancels the five-second wait so the next clip starts at once.
			CancelInvoke();
			MuzikCal();
		}
	}
	
	public void SesiKapat()
	{
		sesDuzeyiDegismeAni = Time.time+sesDegismeSuresi;
		sesIleOyna = -1;
		altLimit = muzikCalar.volume;
	}
	
	public void SesiAc()
	{
		sesDuzeyiDegismeAni = Time.time+sesDegismeSuresi;
		sesIleOyna = 1;
		altLimit = muzikCalar.volume;
	}
	
	public void MuzikCal()
	{
		muzikCalmayaBasla = true;
		muzikIndex++;
		if(muzikIndex >= muzikler.Length)
		{
			muzikIndex = 0;
		}
		
		if(muzikIndex == 0)
		{
			ustSesLimiti = 1;
		}
		else
		{
			ustSesLimiti = 1;
		}
		
		muzikCalar.volume = 0;
		altLimit = 0;
		
		muzikCalar.clip = muzikler[muzikIndex];
		muzikCalar.Play();
		if(OyunKontrol.muzik)
		{
			SesiAc();
		}
	}
}
