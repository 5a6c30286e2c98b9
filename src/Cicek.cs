/*
 * Places a flower decoration on a random grid cell with one of two textures, and removes it if it
 * touches an obstacle during its first three seconds.
 */
using UnityEngine;

public class Cicek : MonoBehaviour 
{
	OyunKontrol kontrol;
	Transform tr;
	
	void Start() 
	{
		tr = transform;
		kontrol = OyunKontrol.kontrol;
		
        if(Random.Range(0, 2) == 0)
		{
        	renderer.material.mainTexture = Resources.Load("cicekler") as Texture2D;
        }
        else
        {
        	renderer.material.mainTexture = Resources.Load("cicekler2") as Texture2D;
        }
		
		Vector2 sahaBoyutu = kontrol.SahaBoyutuDondur();
		// Cells are centered on the origin: with a width of 10, Random.Range yields 0 to 9, and
		// subtracting 5 gives -5 to 4 cells.
		float x = (Random.Range(0, (int)sahaBoyutu.x) - (int)(sahaBoyutu.x * 0.5f)) * kontrol.yilanParcaEbati;
		float y = (Random.Range(0, (int)sahaBoyutu.y) - (int)(sahaBoyutu.y * 0.5f)) * kontrol.yilanParcaEbati;
		
		tr.position = new Vector3(x, y, 0.002f);
		tr.localScale = Vector3.one*kontrol.yilanParcaEbati;
		// Removes only this component, so the flower stays but stops reacting to obstacles.
		Destroy(this, 3f);
	}
	
	void OnTriggerEnter(Collider temas)
	{
		if(temas.transform.tag == "YilanEngel")
		{
			Destroy(gameObject);
		}
	}
}
