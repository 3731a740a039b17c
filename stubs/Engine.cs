// Stand-in for the Unity player loop: the running scene, the life cycle of scripts, coroutines, tweens and
// scene loading. The host registers the scene builders and prefabs and runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;

namespace UnityStandIn
{
	public static class Engine
	{
		class Tween
		{
			public UnityEngine.Object owner;
			public float time, elapsed;
			public Action<float> apply;
		}

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
		static readonly List<Component> pendingAwake = new List<Component>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<Tween> tweens = new List<Tween>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static int building;
		static bool prefabMode;
		static int frameCount;

		public static double Now { get; private set; }
		public static float FrameTime = 0.05f;
		public static string SceneName { get; private set; } = "";
		public static string PendingScene { get; set; }
		public static bool QuitRequested { get; set; }
		public static readonly HashSet<KeyCode> KeysDown = new HashSet<KeyCode>();
		public static readonly List<string> Log = new List<string>();
		public static Action<string> LogWriter = line => Console.Error.WriteLine(line);

		public static void RegisterScene(string name, Action build) { scenes[name] = build; }

		public static void RegisterPrefab(string path, Func<GameObject> build)
		{
			prefabMode = true;
			try { prefabs[path] = build(); } finally { prefabMode = false; }
		}

		internal static GameObject Prefab(string path) => prefabs.TryGetValue(path, out GameObject go) ? go : null;

		public static bool IsPersistent(GameObject go) => go.persistent;

		public static IEnumerable<GameObject> Objects => objects.Where(o => !o.destroyed).ToList();

		internal static void Write(string kind, object message)
		{
			string line = "[" + kind + "] " + message;
			Log.Add(line);
			LogWriter?.Invoke(line);
		}

		internal static void Register(GameObject go)
		{
			if (prefabMode) go.isPrefab = true;
			else objects.Add(go);
		}

		internal static void Added(Component c)
		{
			if (c.gameObject.isPrefab || !(c is MonoBehaviour mb)) return;
			if (building > 0) pendingAwake.Add(c);
			else if (c.gameObject.activeInHierarchy) Awaken(mb);
		}

		/// <summary>
		/// Only methods taking no parameters are found, and the return value is dropped. So an
		/// IEnumerator Start never runs its body here, unlike Unity, which runs such a Start as a
		/// coroutine.
		/// </summary>
		static MethodInfo Method(Type type, string name)
		{
			if (methods.TryGetValue((type, name), out MethodInfo m)) return m;
			for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType) {
				m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			}
			return methods[(type, name)] = m;
		}

		// as Unity does, an exception in a script is logged and the frame goes on
		static void Call(MonoBehaviour mb, string name)
		{
			MethodInfo m = Method(mb.GetType(), name);
			if (m == null || mb.IsDestroyed) return;
			try { m.Invoke(mb, null); } catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
		}

		static void Awaken(MonoBehaviour mb)
		{
			mb.awoken = true;
			Call(mb, "Awake");
			if (!mb.IsDestroyed && mb.gameObject.activeInHierarchy && !mb.enabledCalled) {
				mb.enabledCalled = true;
				Call(mb, "OnEnable");
			}
		}

		static void BeginBuild() { building++; }

		static void EndBuild()
		{
			if (--building > 0) return;
			List<Component> list = pendingAwake.ToList();
			pendingAwake.Clear();
			foreach (Component c in list) {
				if (c is MonoBehaviour mb && !mb.awoken && !mb.IsDestroyed && mb.gameObject.activeInHierarchy) Awaken(mb);
			}
		}

		internal static void ActivationChanged(GameObject go, bool before)
		{
			if (building > 0 || go.isPrefab || go.destroyed) return;
			bool now = go.activeInHierarchy;
			if (now != before) Propagate(go, now);
		}

		static void Propagate(GameObject go, bool on)
		{
			foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList()) {
				if (on && !mb.awoken) {
					Awaken(mb);
				} else if (on && !mb.enabledCalled) {
					mb.enabledCalled = true;
					Call(mb, "OnEnable");
				} else if (!on && mb.enabledCalled) {
					mb.enabledCalled = false;
					Call(mb, "OnDisable");
					StopCoroutines(mb);
				}
			}
			foreach (Transform child in go.transform) {
				if (child.gameObject.active) Propagate(child.gameObject, on);
			}
		}

		internal static GameObject Find(string name) => objects.FirstOrDefault(o => !o.destroyed && o.name == name && o.activeInHierarchy);

		/// <summary>
		/// Takes effect at once and calls neither OnDisable nor OnDestroy, while Unity's
		/// Object.Destroy waits until the end of the frame and makes those calls.
		/// </summary>
		internal static void Destroy(UnityEngine.Object o)
		{
			if (o is GameObject go) {
				go.transform.parent?.children.Remove(go.transform);
				DestroyTree(go);
			} else if (o is Component c && !(c is Transform)) {
				c.gameObject.components.Remove(c);
				c.destroyed = true;
				if (c is MonoBehaviour mb) StopCoroutines(mb);
			}
		}

		static void DestroyTree(GameObject go)
		{
			go.destroyed = true;
			objects.Remove(go);
			foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>()) StopCoroutines(mb);
			foreach (Transform child in go.transform) DestroyTree(child.gameObject);
		}

		// Instantiate: copies the hierarchy with its serialized fields and points references inside the copy at the copy
		internal static UnityEngine.Object Clone(UnityEngine.Object original)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<UnityEngine.Object, UnityEngine.Object>();
			var made = new List<(Component from, Component to)>();
			BeginBuild();
			GameObject copy = CloneTree(source, map, made);
			foreach (var pair in made) CopyFields(pair.from, pair.to, map);
			foreach (var pair in made) pendingAwake.Add(pair.to);
			EndBuild();
			return map[original];
		}

		static GameObject CloneTree(GameObject source, Dictionary<UnityEngine.Object, UnityEngine.Object> map, List<(Component, Component)> made)
		{
			var go = new GameObject(source.name) { active = source.active };
			map[source] = go;
			Transform from = source.transform, to = go.transform;
			map[from] = to;
			to.localPosition = from.localPosition;
			to.localRotation = from.localRotation;
			to.localScale = from.localScale;
			((RectTransform)to).sizeDelta = ((RectTransform)from).sizeDelta;
			((RectTransform)to).offsetMin = ((RectTransform)from).offsetMin;
			foreach (Component c in source.components.Where(c => !(c is Transform))) {
				var n = (Component)Activator.CreateInstance(c.GetType(), true);
				go.Attach(n);
				map[c] = n;
				made.Add((c, n));
			}
			foreach (Transform child in from) CloneTree(child.gameObject, map, made).transform.SetParent(to, false);
			return go;
		}

		static void CopyFields(Component from, Component to, Dictionary<UnityEngine.Object, UnityEngine.Object> map)
		{
			Func<object, object> remap = null;
			remap = v => {
				if (v is UnityEngine.Object o) return map.TryGetValue(o, out UnityEngine.Object m) ? m : o;
				if (v is UnityEvent e) return e.CopyInto((UnityEvent)Activator.CreateInstance(e.GetType()), remap);
				if (v is Array a) {
					var array = (Array)a.Clone();
					for (int i = 0; i < array.Length; i++) array.SetValue(remap(array.GetValue(i)), i);
					return array;
				}
				return v;
			};
			for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType) {
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (f.IsNotSerialized || f.IsInitOnly || !(f.IsPublic || f.IsDefined(typeof(SerializeField)))) continue;
					f.SetValue(to, remap(f.GetValue(from)));
				}
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var co = new Coroutine { owner = owner };
			if (!owner.gameObject.activeInHierarchy) {
				Debug.LogWarning("Coroutine couldn't be started because " + owner.name + " is inactive");
				co.done = true;
				return co;
			}
			co.stack.Push(routine);
			coroutines.Add(co);
			Step(co);
			return co;
		}

		internal static void StopCoroutine(Coroutine co)
		{
			if (co == null) return;
			co.done = true;
			coroutines.Remove(co);
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			foreach (Coroutine co in coroutines.Where(c => c.owner == (object)owner).ToList()) StopCoroutine(co);
		}

		static void Step(Coroutine co)
		{
			while (!co.done) {
				IEnumerator top = co.stack.Peek();
				bool more;
				try { more = top.MoveNext(); } catch (Exception e) { Debug.LogException(e); StopCoroutine(co); return; }
				if (co.done) return;
				if (!more) {
					co.stack.Pop();
					if (co.stack.Count == 0) StopCoroutine(co);
					continue;
				}
				if (top.Current is IEnumerator nested) {
					co.stack.Push(nested);
					continue;
				}
				co.wakeFrame = frameCount + 1;
				// Any yielded value other than an IEnumerator or WaitForSeconds resumes on the
				// next frame. So WaitForEndOfFrame or a yielded Coroutine does not wait here,
				// unlike Unity, where they wait for the frame's end or for that coroutine to
				// finish.
				co.wakeAt = top.Current is WaitForSeconds w ? Now + w.seconds - 1e-6 : Now;
				return;
			}
		}

		internal static LTDescr AddTween(UnityEngine.Object owner, float time, Action<float> apply)
		{
			if (time <= 0) apply(1);
			else tweens.Add(new Tween { owner = owner, time = time, apply = apply });
			return new LTDescr();
		}

		static IEnumerable<MonoBehaviour> Behaviours() => objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>().ToList());

		// one frame: Start of new scripts, Update, coroutines, tweens, then a pending scene load
		public static void Frame()
		{
			frameCount++;
			// Each frame advances by a fixed FrameTime scaled by timeScale, not by the real time
			// since the last frame as Unity's deltaTime does.
			Time.deltaTime = FrameTime * Time.timeScale;
			Now += Time.deltaTime;
			foreach (MonoBehaviour mb in Behaviours()) {
				if (mb.awoken && !mb.started && mb.enabledCalled && !mb.IsDestroyed) {
					mb.started = true;
					Call(mb, "Start");
				}
			}
			// Only Start and Update are called each frame; LateUpdate and FixedUpdate, which Unity
			// also calls, never run here.
			foreach (MonoBehaviour mb in Behaviours()) {
				if (mb.started && mb.enabledCalled && !mb.IsDestroyed) Call(mb, "Update");
			}
			KeysDown.Clear();
			foreach (Coroutine co in coroutines.ToList()) {
				if (!co.done && frameCount >= co.wakeFrame && Now >= co.wakeAt) Step(co);
			}
			foreach (Tween tw in tweens.ToList()) {
				tw.elapsed += Time.deltaTime;
				if (!tw.owner) { tweens.Remove(tw); continue; }
				tw.apply(Math.Min(1, tw.elapsed / tw.time));
				if (tw.elapsed >= tw.time) tweens.Remove(tw);
			}
			if (PendingScene != null) LoadPendingScene();
		}

		static void LoadPendingScene()
		{
			string name = PendingScene;
			PendingScene = null;
			if (!scenes.TryGetValue(name, out Action build)) {
				Debug.LogError("Scene '" + name + "' couldn't be loaded");
				return;
			}
			foreach (GameObject go in objects.ToList()) {
				if (go.transform.parent is null && !go.persistent) DestroyTree(go);
			}
			SceneName = name;
			BeginBuild();
			try { build(); } finally { EndBuild(); }
		}

		public static void LoadScene(string name)
		{
			PendingScene = name;
			LoadPendingScene();
		}

		// ends everything, persistent objects too: a new start in the same process
		public static void Reset()
		{
			foreach (GameObject go in objects.ToList()) DestroyTree(go);
			coroutines.Clear();
			tweens.Clear();
			KeysDown.Clear();
			PendingScene = null;
			QuitRequested = false;
			SceneName = "";
			Log.Clear();
		}
	}
}
