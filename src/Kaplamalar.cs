/*
 * Loads two sets of snake textures, plain and y_-prefixed, from Resources into static fields on
 * Awake, and exposes the inspector-assigned obstacle textures through a static array.
 */
using UnityEngine;

public class Kaplamalar : MonoBehaviour 
{
	public static Texture2D yukariSag, yukariSol, 
	asagiSag, asagiSol, kafa, kuyruk, govde;
	
	public static Texture2D y_yukariSag, y_yukariSol, 
	y_asagiSag, y_asagiSol, y_kafa, y_kuyruk, y_govde;
	
	public static Texture2D[] engeller;
	public Texture2D[] engellerInspector;
	
	/// <summary>
	/// The static fields stay null until this Awake has run, so nothing should read them before
	/// then.
	/// </summary>
	void Awake()
	{
		yukariSag = Resources.Load("yukari_sag") as Texture2D;
		yukariSol = Resources.Load("yukari_sol") as Texture2D;
		asagiSag = Resources.Load("asagi_sag") as Texture2D;
		asagiSol = Resources.Load("asagi_sol") as Texture2D;
		kafa = Resources.Load("kafa") as Texture2D;
		kuyruk = Resources.Load("kuyruk") as Texture2D;
		govde = Resources.Load("govde") as Texture2D;
		
		y_yukariSag = Resources.Load("y_yukari_sag") as Texture2D;
		y_yukariSol = Resources.Load("y_yukari_sol") as Texture2D;
		y_asagiSag = Resources.Load("y_asagi_sag") as Texture2D;
		y_asagiSol = Resources.Load("y_asagi_sol") as Texture2D;
		y_kafa = Resources.Load("y_kafa") as Texture2D;
		y_kuyruk = Resources.Load("y_kuyruk") as Texture2D;
		y_govde = Resources.Load("y_govde") as Texture2D;
		
		// Both fields share the same array object, not a copy, so a change made through either one
		// is seen by both.
		engeller = engellerInspector;
	}
}
