// Stand-in for the Unity engine (UnityEngine): only the members that the game's scripts and the host call.
// Nothing is drawn or played. Objects live in the running scene of UnityStandIn.Engine, which the host drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityStandIn;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		internal bool destroyed;

		public string name {
			get { return this is Component c && !(c.gameObject is null) ? c.gameObject.name : objectName; }
			set { if (this is Component c && !(c.gameObject is null)) c.gameObject.name = value; else objectName = value; }
		}

		internal virtual bool IsDestroyed => destroyed;

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.IsDestroyed, bNull = b is null || b.IsDestroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => !(o is null) && !o.IsDestroyed;
		public override bool Equals(object other) => ReferenceEquals(this, other);
		public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
		public override string ToString() => name;

		public static void Destroy(Object o) => Engine.Destroy(o);
		/// <summary>
		/// The delay is ignored and the object goes at once; Unity waits that many seconds first.
		/// </summary>
		public static void Destroy(Object o, float delay) => Engine.Destroy(o);
		public static void DestroyImmediate(Object o) => Engine.Destroy(o);
		public static void DontDestroyOnLoad(Object o)
		{
			GameObject go = o as GameObject ?? (o as Component)?.gameObject;
			if (!(go is null)) go.persistent = true;
		}
		public static Object Instantiate(Object original) => Engine.Clone(original);
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			T copy = (T)Engine.Clone(original);
			GameObject go = copy as GameObject ?? (copy as Component)?.gameObject;
			go.transform.position = position;
			go.transform.localRotation = rotation;
			return copy;
		}
		public static T Instantiate<T>(T original) where T : Object => (T)Engine.Clone(original);
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;
		internal bool persistent;
		internal bool isPrefab;

		public Transform transform { get; }
		public GameObject gameObject => this;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			// Every object gets a RectTransform here; in Unity a plain GameObject has a plain
			// Transform.
			transform = new RectTransform();
			Attach(transform);
			Engine.Register(this);
		}

		public bool activeSelf => active;
		public bool activeInHierarchy => active && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			if (active == value) return;
			bool before = activeInHierarchy;
			active = value;
			Engine.ActivationChanged(this, before);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			Attach(c);
			Engine.Added(c);
			return c;
		}
		internal void Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
		}

		public T GetComponent<T>() => (T)(object)components.FirstOrDefault(c => c is T);
		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
		public T[] GetComponents<T>() => components.OfType<T>().ToArray();
		public T GetComponentInChildren<T>()
		{
			T mine = GetComponent<T>();
			if (mine != null) return mine;
			foreach (Transform child in transform.children) {
				T found = child.gameObject.GetComponentInChildren<T>();
				if (found != null) return found;
			}
			return default(T);
		}

		public static GameObject Find(string name) => Engine.Find(name);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject?.transform;
		internal override bool IsDestroyed => destroyed || (!(gameObject is null) && gameObject.destroyed);

		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
		public T[] GetComponents<T>() => gameObject.GetComponents<T>();
		public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started, enabledCalled;

		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
		public void StopCoroutine(Coroutine routine) => Engine.StopCoroutine(routine);
		public void StopAllCoroutines() => Engine.StopCoroutines(this);
	}

	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal double wakeAt;
		internal int wakeFrame;
		internal bool done;
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	public class Transform : Component, IEnumerable
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition { get; set; }
		public Quaternion localRotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = Vector3.one;

		public Vector3 position {
			// World position is only the sum of local positions up the parents; Unity also applies
			// parent rotation and scale.
			get { return parentTransform is null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform is null ? value : value - parentTransform.position; }
		}

		public Transform parent {
			get { return parentTransform; }
			set { SetParent(value); }
		}

		public void SetParent(Transform newParent) => SetParent(newParent, true);
		public void SetParent(Transform newParent, bool worldPositionStays)
		{
			Vector3 world = position;
			bool before = gameObject.activeInHierarchy;
			parentTransform?.children.Remove(this);
			parentTransform = newParent;
			newParent?.children.Add(this);
			if (worldPositionStays) position = world;
			Engine.ActivationChanged(gameObject, before);
		}

		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];

		public Transform Find(string path)
		{
			Transform t = this;
			foreach (string part in path.Split('/')) {
				t = t.children.FirstOrDefault(c => c.name == part);
				if (t is null) return null;
			}
			return t;
		}

		public void Rotate(float x, float y, float z) => localRotation = Quaternion.Euler(localRotation.eulerAngles + new Vector3(x, y, z));

		public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
	}

	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition {
			get { return localPosition; }
			set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
		}
		public Vector2 sizeDelta { get; set; }
		public Vector2 offsetMin { get; set; }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero => new Vector2(0, 0);
		public static Vector2 one => new Vector2(1, 1);
		public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
		public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
		public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
		public static bool operator ==(Vector2 a, Vector2 b) => Math.Abs(a.x - b.x) < 1e-5f && Math.Abs(a.y - b.y) < 1e-5f;
		public static bool operator !=(Vector2 a, Vector2 b) => !(a == b);
		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
		public override string ToString() => string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##})", x, y);
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public Vector3(float x, float y) : this(x, y, 0) { }
		public static Vector3 zero => new Vector3(0, 0, 0);
		public static Vector3 one => new Vector3(1, 1, 1);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static bool operator ==(Vector3 a, Vector3 b) => (a - b).x * (a - b).x + (a - b).y * (a - b).y + (a - b).z * (a - b).z < 1e-10f;
		public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b - a) * t;
		public override string ToString() => string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
	}

	public struct Quaternion
	{
		Vector3 euler;
		public static Quaternion identity => new Quaternion();
		public static Quaternion Euler(float x, float y, float z) => new Quaternion { euler = new Vector3(x % 360, y % 360, z % 360) };
		public static Quaternion Euler(Vector3 e) => Euler(e.x, e.y, e.z);
		public Vector3 eulerAngles => euler;
		/// <summary>
		/// Built from the z angle alone, halved in radians (90 degrees gives z about 0.707);
		/// Unity's quaternion uses all three angles.
		/// </summary>
		public float z => (float)Math.Sin(euler.z * Math.PI / 360);
		public float w => (float)Math.Cos(euler.z * Math.PI / 360);
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public Color(float r, float g, float b) : this(r, g, b, 1) { }
		public static Color white => new Color(1, 1, 1, 1);
		public static Color black => new Color(0, 0, 0, 1);
		public static Color clear => new Color(0, 0, 0, 0);
	}

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public enum KeyCode { None, Escape, Return, Space }

	public enum RuntimePlatform { LinuxPlayer, WindowsPlayer, OSXPlayer, Android, IPhonePlayer }

	public class Sprite : Object { }

	public class AudioClip : Object { }

	public class Renderer : Component { }

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
		public int sortingOrder;
	}

	public class Animator : Behaviour
	{
		// the state last played, for the host's screen
		public string currentState;
		public void Play(string stateName) { currentState = stateName; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool mute, loop;
		public float volume = 1;
		public bool isPlaying;
		// the last clip played once, for the host's screen
		public AudioClip lastOneShot;
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		public void PlayOneShot(AudioClip oneShot) => PlayOneShot(oneShot, 1);
		public void PlayOneShot(AudioClip oneShot, float volumeScale) { lastOneShot = oneShot; }
	}

	public class CanvasGroup : Component
	{
		public float alpha = 1;
	}

	public static class Debug
	{
		public static void Log(object message) => Engine.Write("log", message);
		public static void LogWarning(object message) => Engine.Write("warning", message);
		public static void LogError(object message) => Engine.Write("error", message);
		public static void LogException(Exception e) => Engine.Write("error", e);
	}

	public static class Application
	{
		static string dataPath = Path.Combine(Path.GetTempPath(), "GabbysDiary2");
		// the host sets it from --data
		public static string persistentDataPath {
			get { return dataPath; }
			set { dataPath = value; PlayerPrefs.Reload(); }
		}
		/// <summary>
		/// Always LinuxPlayer here, whatever machine runs it.
		/// </summary>
		public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
		public static void OpenURL(string url)
		{
			Debug.Log("Open URL " + url);
		}
		public static void Quit() { Engine.QuitRequested = true; }
	}

	public static class Time
	{
		public static float time => (float)Engine.Now;
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) => Engine.KeysDown.Contains(key);
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random();
		public static int Range(int min, int max) => max <= min ? min : generator.Next(min, max);
		public static float Range(float min, float max) => min + (float)generator.NextDouble() * (max - min);
	}

	public static class Resources
	{
		static readonly Dictionary<string, Object> placeholders = new Dictionary<string, Object>();

		// a prefab that the host registered; a sprite or clip is a blank placeholder named after its path (missing art)
		public static T Load<T>(string path) where T : Object
		{
			if (typeof(T) == typeof(GameObject)) return Engine.Prefab(path) as T;
			string key = typeof(T).Name + ":" + path;
			if (!placeholders.TryGetValue(key, out Object o)) {
				o = (Object)Activator.CreateInstance(typeof(T), true);
				o.name = path;
				placeholders[key] = o;
			}
			return (T)o;
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;

		static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");

		static Dictionary<string, string> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, string>();
					if (File.Exists(FilePath)) {
						foreach (string line in File.ReadAllLines(FilePath)) {
							int eq = line.IndexOf('=');
							if (eq > 0) values[Uri.UnescapeDataString(line.Substring(0, eq))] = Uri.UnescapeDataString(line.Substring(eq + 1));
						}
					}
				}
				return values;
			}
		}

		internal static void Reload() { values = null; }

		public static bool HasKey(string key) => Values.ContainsKey(key);
		public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out string v) && int.TryParse(v, out int i) ? i : defaultValue;
		public static float GetFloat(string key, float defaultValue = 0) => Values.TryGetValue(key, out string v) && float.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float f) ? f : defaultValue;
		public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out string v) ? v : defaultValue;
		public static void SetInt(string key, int value) => Set(key, value.ToString());
		public static void SetFloat(string key, float value) => Set(key, value.ToString(System.Globalization.CultureInfo.InvariantCulture));
		public static void SetString(string key, string value) => Set(key, value);
		public static void DeleteKey(string key) { Values.Remove(key); Save(); }
		public static void DeleteAll() { Values.Clear(); Save(); }

		static void Set(string key, string value)
		{
			Values[key] = value;
			// Every change is written to the file at once; Unity writes PlayerPrefs to disk only
			// on Save or on quit.
			Save();
		}

		public static void Save()
		{
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllLines(FilePath, Values.Select(kv => Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value)));
		}
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public class UnityEvent
	{
		// calls set up as in a scene (target, method name, optional argument), beside plain listeners
		internal readonly List<(Object target, string method, object argument)> persistentCalls = new List<(Object, string, object)>();
		readonly List<UnityAction> listeners = new List<UnityAction>();

		public void AddListener(UnityAction call) => listeners.Add(call);
		public void AddPersistentListener(Object target, string method, object argument = null) => persistentCalls.Add((target, method, argument));

		public void Invoke()
		{
			foreach (var call in persistentCalls.ToList()) {
				var m = call.target.GetType().GetMethods().First(mi => mi.Name == call.method && mi.GetParameters().Length == (call.argument == null ? 0 : 1));
				object[] args = call.argument == null ? null : new[] { call.argument is Object ? call.argument : Convert.ChangeType(call.argument, m.GetParameters()[0].ParameterType) };
				m.Invoke(call.target, args);
			}
			foreach (UnityAction listener in listeners.ToList()) listener();
		}

		internal UnityEvent CopyInto(UnityEvent copy, Func<object, object> remap)
		{
			foreach (var call in persistentCalls) copy.persistentCalls.Add(((Object)remap(call.target), call.method, remap(call.argument)));
			copy.listeners.AddRange(listeners);
			return copy;
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	public static class SceneManager
	{
		// takes effect at the end of the frame
		public static void LoadScene(string sceneName) { Engine.PendingScene = sceneName; }
		public static Scene GetActiveScene() => new Scene { name = Engine.SceneName };
	}
}
