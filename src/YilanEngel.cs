using UnityEngine;

public class YilanEngel : MonoBehaviour
{
    private OyunKontrol kontrol;
    private Transform tr;

    private float dogumZamani = 0;

    private Transform yilan1;
    private Transform yilan2;

    void Awake()
    {
        tr = transform;

        kontrol = OyunKontrol.kontrol;

        yilan1 = GameObject.Find("Yilan1").transform;

        if (kontrol.oyuncuSayisi == 2)
        {
            yilan2 = GameObject.Find("Yilan2").transform;
        }

        // Scales the obstacle to one snake segment size so it occupies exactly one grid cell.
        tr.localScale = Vector3.one * kontrol.yilanParcaEbati;

        YenidenYerlestir();

        // Random.Range with ints excludes the upper bound, so the rotation about z is 0, 90, 180
        // or 270 degrees.
        tr.eulerAngles = Vector3.forward * Random.Range(0, 4) * 90.0f;

        if (kontrol.gelismisGrafikler)
        {
            renderer.material.color = Color.white;

            if (!kontrol.tekEngel)
            {
                renderer.material.mainTexture = Kaplamalar.engeller[Random.Range(0, Kaplamalar.engeller.Length)];
            }

            else
            {
                // With a single obstacle style, index 0 is used on the grass background and index
                // 1 otherwise.
                if (kontrol.cimenArkaplan)
                {
                    renderer.material.mainTexture = Kaplamalar.engeller[0];
                }

                else
                {
                    renderer.material.mainTexture = Kaplamalar.engeller[1];
                }
            }
        }

        else
        {
            renderer.material.mainTexture = null;
            renderer.material.color = Color.black;
        }
    }

    void YenidenYerlestir()
    {
        // Stamps the placement time that OnTriggerEnter uses for its one-second window.
        dogumZamani = Time.time;

        Vector2 sahaBoyutu = kontrol.SahaBoyutuDondur();

        // Picks a cell centred on the origin, e.g. width 10 gives Random 0..9 minus 5, so -5..4,
        // times the segment size.
        float x = (Random.Range(0, (int)(sahaBoyutu.x)) - (int)(sahaBoyutu.x * 0.5f)) * kontrol.yilanParcaEbati;
        float y = (Random.Range(0, (int)(sahaBoyutu.y)) - (int)(sahaBoyutu.y * 0.5f)) * kontrol.yilanParcaEbati;
        tr.position = new Vector3(x, y, 0);

        // Retries recursively until the cell shares neither row nor column with Yilan1, and also
        // with Yilan2 in two-player games.
        if (Mathf.Approximately(y, yilan1.position.y))
        {
            YenidenYerlestir();
        }

        else if (Mathf.Approximately(x, yilan1.position.x))
        {
            YenidenYerlestir();
        }

        else if (kontrol.oyuncuSayisi == 2)
        {
            if (Mathf.Approximately(y, yilan2.position.y))
            {
                YenidenYerlestir();
            }

            else if (Mathf.Approximately(x, yilan2.position.x))
            {
                YenidenYerlestir();
            }
        }
    }

    void OnTriggerEnter(Collider temas)
    {
        // Once the start delay has passed, a snake head touching the obstacle leaves it in place.
        if (temas.transform.tag == "YilanParca" && temas.GetComponent<YilanHareket>().YilanKafasiMi() && Arayuz.oyunBaslamaAni + kontrol.oyunBaslamaSuresi < Time.time)
        {
            return;
        }

        // Only contacts within one second of placement move it, which clears overlaps at spawn.
        if(Time.time - dogumZamani > 1.0f)
        {
            return;
        }

        YenidenYerlestir();
    }
}
