// Stand-in for the Unity engine: renderers, materials, textures, colliders with the one ray test,
// audio and the orthographic camera. Nothing is drawn or heard: each keeps the values the game's
// scripts set and read. Written from how the scripts use them; not the engine's own code.
using System;

namespace UnityEngine
{
	public class Texture : Object { }

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }

		public int width { get; private set; }
		public int height { get; private set; }
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Vector2 mainTextureScale = new Vector2(1f, 1f);
	}

	public class Renderer : Component
	{
		private Material malzeme;

		public bool enabled { get; set; } = true;
		/// <summary>The renderer's own material, made on first use.</summary>
		public Material material { get { return malzeme ?? (malzeme = new Material()); } set { malzeme = value; } }

		internal override void Aktar(Component hedef)
		{
			Renderer r = (Renderer)hedef;
			r.enabled = enabled;
			r.material = new Material { color = material.color, mainTexture = material.mainTexture, mainTextureScale = material.mainTextureScale };
		}
	}

	public class MeshRenderer : Renderer { }

	public class LineRenderer : Renderer
	{
		internal readonly Vector3[] noktalar = new Vector3[2];

		public void SetPosition(int index, Vector3 position) { noktalar[index] = position; }
	}

	public class Collider : Component { }

	/// <summary>An axis-aligned box around the object's position: size times the object's scale.</summary>
	public class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;

		internal override void Aktar(Component hedef) { ((BoxCollider)hedef).size = size; }

		internal void Sinirlar(out Vector3 min, out Vector3 max)
		{
			Vector3 p = transform.position, s = transform.localScale;
			Vector3 yari = new Vector3(Math.Abs(size.x * s.x), Math.Abs(size.y * s.y), Math.Abs(size.z * s.z)) * 0.5f;
			min = p - yari;
			max = p + yari;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
		public Vector3 point;
	}

	public static class Physics
	{
		/// <summary>The nearest live box that the ray meets within maxDistance.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			Vector3 d = direction.normalized;
			bool vurdu = false;
			foreach (BoxCollider kutu in Motor.Carpistiricilar())
			{
				Vector3 min, max;
				kutu.Sinirlar(out min, out max);
				float giris = 0f, cikis = maxDistance;
				if (!Eksen(origin.x, d.x, min.x, max.x, ref giris, ref cikis)
					|| !Eksen(origin.y, d.y, min.y, max.y, ref giris, ref cikis)
					|| !Eksen(origin.z, d.z, min.z, max.z, ref giris, ref cikis))
					continue;
				if (vurdu && giris >= hitInfo.distance) continue;
				vurdu = true;
				hitInfo.collider = kutu;
				hitInfo.distance = giris;
				hitInfo.point = origin + d * giris;
			}
			return vurdu;
		}

		/// <summary>Narrows [giris, cikis] to where the ray lies between min and max on one axis.</summary>
		private static bool Eksen(float o, float d, float min, float max, ref float giris, ref float cikis)
		{
			if (Math.Abs(d) < 1E-08f) return o >= min && o <= max;
			float t1 = (min - o) / d, t2 = (max - o) / d;
			if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
			giris = Math.Max(giris, t1);
			cikis = Math.Min(cikis, t2);
			return giris <= cikis;
		}
	}

	/// <summary>A clip is a name and a length; the host makes them.</summary>
	public class AudioClip : Object
	{
		public AudioClip(string name, float length) { this.name = name; this.length = length; }

		public float length { get; private set; }
	}

	public class AudioSource : Behaviour
	{
		private float baslangic;
		private bool caliyor;

		public AudioClip clip;
		public float volume = 1f;

		/// <summary>Plays until the clip's length has passed in frame time, whatever the time scale.</summary>
		public bool isPlaying { get { return caliyor && clip && Motor.gercekZaman < baslangic + clip.length; } }

		public void Play()
		{
			caliyor = true;
			baslangic = Motor.gercekZaman;
			Motor.SesKaydet(clip);
		}

		public void PlayOneShot(AudioClip clip) { Motor.SesKaydet(clip); }

		internal override void Aktar(Component hedef)
		{
			((AudioSource)hedef).clip = clip;
			((AudioSource)hedef).volume = volume;
		}
	}

	/// <summary>Orthographic: orthographicSize is half the screen's height in world units.</summary>
	public class Camera : Behaviour
	{
		public bool orthographic = true;
		public float orthographicSize = 5f;

		/// <summary>The live camera tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				GameObject go = Motor.Bul(g => g.tag == "MainCamera" && g.GetComponent<Camera>());
				return go ? go.GetComponent<Camera>() : null;
			}
		}

		private float Birim { get { return orthographicSize / (Screen.height * 0.5f); } }

		/// <summary>z of the point is its distance from the camera.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x - Screen.width * 0.5f) * Birim, c.y + (p.y - Screen.height * 0.5f) * Birim, c.z + p.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3((p.x - c.x) / Birim + Screen.width * 0.5f, (p.y - c.y) / Birim + Screen.height * 0.5f, p.z - c.z);
		}
	}
}
