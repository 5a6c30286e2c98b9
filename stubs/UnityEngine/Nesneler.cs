// Stand-in for the Unity engine: object identity, GameObject, Component, Transform and the
// behaviour classes. Written from how the game's scripts use them; not the engine's own code.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		private string ad;
		internal bool yokEdildi;

		public virtual string name { get { return ad; } set { ad = value; } }

		/// <summary>A destroyed object counts as null, in comparisons and as a bool.</summary>
		internal static bool Yok(Object o) { return (object)o == null || o.yokEdildi; }

		public static implicit operator bool(Object o) { return !Yok(o); }
		public static bool operator ==(Object a, Object b) { return Yok(a) ? Yok(b) : !Yok(b) && ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object && this == (Object)o; }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name; }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject can be cloned here, and the rotation is ignored. A component
			// passed as original throws InvalidCastException, while Unity clones that component's
			// object.
			return Motor.Kopyala((GameObject)original, position);
		}

		public static void Destroy(Object obj) { Motor.YokEtmeyeAl(obj, 0f); }
		public static void Destroy(Object obj, float t) { Motor.YokEtmeyeAl(obj, t); }
		public static void DestroyImmediate(Object obj) { Motor.YokEt(obj); }

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target is Component ? ((Component)target).gameObject : target as GameObject;
			if (go) go.korunur = true;
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		internal readonly List<Component> bilesenler = new List<Component>();
		internal readonly long sira = Motor.SiradakiNo();
		internal bool aktif = true, prefab, korunur;

		public Transform transform { get; private set; }

		/// <summary>A new object in the loaded scene.</summary>
		public GameObject(string name) : this(name, false) { }

		internal GameObject(string name, bool prefab)
		{
			this.name = name;
			this.prefab = prefab;
			aktif = !prefab;
			transform = new Transform();
			transform.gameObject = this;
			bilesenler.Add(transform);
			if (!prefab) Motor.nesneler.Add(this);
		}

		public bool activeSelf { get { return aktif; } }
		public void SetActive(bool value) { aktif = value; }

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in bilesenler)
				if (c is T) return (T)c;
			return null;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			Motor.BilesenEkle(this, c);
			Motor.Uyandir(new List<Component> { c });
			return c;
		}

		public static GameObject Find(string name) { return Motor.Bul(g => g.name == name); }
		public static GameObject FindWithTag(string tag) { return Motor.Bul(g => g.tag == tag); }
		public static GameObject[] FindGameObjectsWithTag(string tag) { return Motor.HepsiniBul(g => g.tag == tag); }
	}

	public class Component : Object
	{
		internal readonly long sira = Motor.SiradakiNo();

		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		/// <summary>Instantiate: copies this engine component's settings onto the new one.</summary>
		internal virtual void Aktar(Component hedef) { }
	}

	public sealed class Transform : Component
	{
		public Vector3 position { get; set; }
		public Vector3 localScale { get; set; } = Vector3.one;
		public Vector3 eulerAngles { get; set; }
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool uyandi, basladi;

		public void Invoke(string methodName, float time) { Motor.CagriEkle(this, methodName, time); }
		public void CancelInvoke() { Motor.CagrilariIptal(this); }
		/// <summary>
		/// Returns nothing, unlike Unity, which returns a Coroutine.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { Motor.EsyordamBaslat(this, routine); }
		public static void print(object message) { Debug.Log(message); }
	}
}
