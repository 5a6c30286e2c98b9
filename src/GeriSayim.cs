/*
 * Runs the 3-2-1 start countdown as a spinning textured object that is hidden while the
 * instruction box is up. At the end it destroys every object tagged YilanParcaGecici and then
 * itself.
 */
using UnityEngine;

public class GeriSayim : MonoBehaviour 
{
	public Texture2D uc, iki, bir;
	private float sayiDegisimAraligi;
	private float baslangicAni;
	private string durum;
	
	void Start()
	{
		// Each digit gets a third of the start time; with 3 seconds that is 0.99 seconds per step.
		sayiDegisimAraligi = OyunKontrol.kontrol.oyunBaslamaSuresi*0.33f;
		baslangicAni = Arayuz.oyunBaslamaAni;
		renderer.material.mainTexture = uc;
		durum = "3";
	}
	
	void Update()
	{
		if(BilgiKutucugu.varMisin)
		{
			renderer.enabled = false;
		}
		else
		{
			renderer.enabled = true;
		}
		
		if(baslangicAni + sayiDegisimAraligi <= Time.time)
		{
			if(durum == "3")
			{
				durum = "2";
				renderer.material.mainTexture = iki;
			}
			else if(durum == "2")
			{
				durum = "1";
				renderer.material.mainTexture = bir;
			}
			else
			{
				GameObject[] parcalar = GameObject.FindGameObjectsWithTag("YilanParcaGecici");
				foreach(GameObject parca in parcalar)
				{
					Destroy(parca);
				}
				
				Destroy(gameObject);
				return ;
			}
			
			transform.eulerAngles = new Vector3(90, -90, 0);
			baslangicAni = Time.time;
		}
		
		// Turns half a revolution during each step, starting from -90 degrees after each reset.
		transform.eulerAngles = new Vector3(90, transform.eulerAngles.y - 180*Time.deltaTime/sayiDegisimAraligi, 0);
	}
}
