/*
 * Drives the game from text commands. Each command acts on the live objects; the engine then runs
 * frames for CommandSeconds of game time, and the new screen comes back as text. The constructor
 * points persistent data at the given folder, registers the scene builders and loads the welcome
 * scene before the first command. Walk lists active objects with scene roots before persistent
 * ones. ClickNames, Click, Call and Screen all build on that order, so the names a command uses
 * match what Screen printed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandIn;

namespace Host
{
	// The command loop: each command, then about a second of game time, then the screen.
	public class Game
	{
		public const float CommandSeconds = 1f;

		public bool Over => Engine.QuitRequested;

		public Game(string dataPath)
		{
			// Set before the scenes are registered and loaded, so everything built afterwards sees
			// this folder.
			Application.persistentDataPath = dataPath;
			Scenes.Register();
			Engine.LoadScene("WelcomeScene");
			Run(CommandSeconds);
		}

		public void Run(float seconds)
		{
			// The frame count is the seconds divided by the engine's frame time, rounded; with a
			// frame time of 0.02, wait 1.5 runs 75 frames. The loop stops early once quit is
			// requested.
			for (int i = 0; i < (int)Math.Round(seconds / Engine.FrameTime) && !Over; i++) Engine.Frame();
		}

		public string Do(string line)
		{
			// Only the first space splits, so everything after the command word is a single
			// argument.
			string[] parts = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0) return "";
			string arg = parts.Length > 1 ? parts[1].Trim() : null;
			string error = null;
			switch (parts[0]) {
				case "click": error = Click(arg); break;
				case "call": error = Call(arg); break;
				case "key":
					// The key is queued in Engine.KeysDown, where the scripts see it during the
					// following second of frames.
					if (Enum.TryParse(arg, out KeyCode key)) Engine.KeysDown.Add(key); else error = "unknown key " + arg;
					break;
				case "wait":
					if (float.TryParse(arg, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float s)) Run(s);
					else error = "wait takes seconds";
					// wait returns right after its own Run, so it adds no extra second. A bad
					// number comes back without the "error:" prefix.
					return error ?? Screen(false, null);
				case "show": return Screen(true, arg);
				case "quit": Engine.QuitRequested = true; PlayerPrefs.Save(); return "bye";
				default: error = "unknown command " + parts[0] + " (click, call, key, wait, show, quit)"; break;
			}
			// Failed commands return before Run, so a mistyped command never advances game time.
			if (error != null) return "error: " + error;
			Run(CommandSeconds);
			return Over ? "the game has quit" : Screen(false, null);
		}

		// the active objects in screen order: the scene first, then what lives across scenes
		static IEnumerable<GameObject> Walk()
		{
			var roots = Engine.Objects.Where(o => o.transform.parent == null).ToList();
			// Persistent roots come last, so the current scene's objects are listed and numbered
			// ahead of those kept across scenes.
			foreach (GameObject root in roots.Where(r => !Engine.IsPersistent(r)).Concat(roots.Where(Engine.IsPersistent))) {
				foreach (GameObject go in Walk(root)) yield return go;
			}
		}

		static IEnumerable<GameObject> Walk(GameObject go)
		{
			// activeSelf is checked at every node, so an inactive parent hides its whole subtree
			// even if its children are active.
			if (!go.activeSelf) yield break;
			yield return go;
			for (int i = 0; i < go.transform.childCount; i++) {
				foreach (GameObject c in Walk(go.transform.GetChild(i).gameObject)) yield return c;
			}
		}

		static bool Clickable(GameObject go) => go.GetComponent<Button>() != null || go.GetComponent<IPointerClickHandler>() != null;

		// names that click takes: the k-th active clickable object of a name is NAME#k
		static Dictionary<GameObject, string> ClickNames()
		{
			var names = new Dictionary<GameObject, string>();
			foreach (var group in Walk().Where(Clickable).GroupBy(g => g.name)) {
				int k = 0;
				// Duplicate names are numbered in walk order: two active CloseButton objects
				// become CloseButton#1 and CloseButton#2, while a unique name gets no suffix.
				foreach (GameObject go in group) names[go] = group.Count() == 1 ? go.name : go.name + "#" + ++k;
			}
			return names;
		}

		string Click(string name)
		{
			// A bare name also matches its #1 entry, so "click CloseButton" picks the first of
			// several.
			GameObject go = ClickNames().FirstOrDefault(kv => kv.Value == name || kv.Value == name + "#1").Key;
			if (go == null) return "no active button " + name;
			Button b = go.GetComponent<Button>();
			// Button is left out because it is itself an IPointerClickHandler; keeping it would
			// fire it a second time.
			var handlers = go.GetComponents<IPointerClickHandler>().Where(h => !(h is Button)).ToList();
			// A disabled Button still counts if another click handler is on the object; then only
			// those handlers run.
			if ((b == null || !b.interactable) && handlers.Count == 0) return name + " is not interactable";
			Invoke(() => {
				if (b != null && b.interactable) b.onClick.Invoke();
				foreach (IPointerClickHandler h in handlers) h.OnPointerClick(new PointerEventData(null));
			});
			return null;
		}

		string Call(string what)
		{
			string[] parts = (what ?? "").Split(new[] { ' ' }, 2);
			string[] tm = parts[0].Split('.');
			if (tm.Length != 2) return "call takes Type.Method [argument]";
			// The first active MonoBehaviour in walk order whose type name matches is used, so a
			// scene script wins over a persistent one of the same type.
			MonoBehaviour script = Walk().SelectMany(g => g.GetComponents<MonoBehaviour>()).FirstOrDefault(m => m.GetType().Name == tm[0]);
			if (script == null) return "no active script " + tm[0];
			object[] args = parts.Length > 1 ? new object[] { parts[1].Trim() } : new object[0];
			// Only public methods are searched, matched by name and by a count of zero or one
			// parameter; among overloads, the first found is used.
			MethodInfo m = script.GetType().GetMethods().FirstOrDefault(mi => mi.Name == tm[1] && mi.GetParameters().Length == args.Length);
			if (m == null) return tm[0] + " has no public method " + tm[1] + " taking " + args.Length + " argument(s)";
			if (args.Length == 1) {
				Type pt = m.GetParameters()[0].ParameterType;
				if (typeof(UnityEngine.Object).IsAssignableFrom(pt)) {
					// Object arguments are found by name in all of Engine.Objects, not just the
					// active walk, and passed as the GameObject or as its component of the
					// parameter's type.
					GameObject target = Engine.Objects.FirstOrDefault(o => o.name == (string)args[0]);
					if (target == null) return "no object " + args[0];
					args[0] = pt == typeof(GameObject) ? (object)target : target.GetComponent(pt);
				} else {
					// Other arguments are converted with the invariant culture, so "call
					// StorySceneScript.changePage 1" passes the int 1, and decimals take a dot.
					try { args[0] = Convert.ChangeType(args[0], pt, System.Globalization.CultureInfo.InvariantCulture); } catch (Exception) { return "bad argument " + args[0]; }
				}
			}
			Invoke(() => m.Invoke(script, args));
			return null;
		}

		static void Invoke(Action action)
		{
			// Exceptions from the called code are logged, unwrapped from reflection, instead of
			// ending the command loop.
			try { action(); } catch (TargetInvocationException e) { Debug.LogException(e.InnerException); } catch (Exception e) { Debug.LogException(e); }
		}

		// the scene's name and each active text and button; with detail, sprites, button states, animator states and positions
		public string Screen(bool detail, string only)
		{
			// Indentation counts only ancestors that were printed. A parent that prints nothing
			// passes its own depth to its children, so they line up under its nearest printed
			// ancestor.
			var names = ClickNames();
			var sb = new StringBuilder("== " + Engine.SceneName + " ==\n");
			var depth = new Dictionary<GameObject, int>();
			foreach (GameObject go in Walk()) {
				Transform p = go.transform.parent;
				int d = p != null && depth.ContainsKey(p.gameObject) ? depth[p.gameObject] : 0;
				Text text = go.GetComponent<Text>();
				Button b = go.GetComponent<Button>();
				var line = new StringBuilder();
				if (names.ContainsKey(go)) line.Append(names[go] + (b != null && !b.interactable ? " [disabled]" : " [button]"));
				else line.Append(go.name);
				if (text != null && !string.IsNullOrEmpty(text.text)) line.Append(": " + text.text.Replace("\n", " / "));
				bool shown = names.ContainsKey(go) || (text != null && !string.IsNullOrEmpty(text.text));
				if (detail) {
					Sprite sprite = go.GetComponent<Image>()?.sprite ?? go.GetComponent<SpriteRenderer>()?.sprite;
					if (sprite != null) line.Append(" sprite=" + sprite.name);
					Animator anim = go.GetComponent<Animator>();
					if (anim != null) line.Append(" anim=" + (anim.currentState ?? "-"));
					line.Append(" pos=" + go.transform.localPosition);
					shown = shown || sprite != null || anim != null;
				}
				// With a subtree name given, objects outside it are skipped before they get a
				// depth, so the named object's subtree starts at column zero.
				if (only != null && !IsUnder(go, only)) continue;
				depth[go] = shown ? d + 1 : d;
				if (shown) sb.Append(new string(' ', 2 * d) + line + "\n");
			}
			// The music and sound line is added only in detail mode, and only while the persistent
			// SoundManager exists.
			if (detail && SoundManager.instance != null) {
				AudioSource music = SoundManager.instance.musicSource, sfx = SoundManager.instance.efxSource;
				sb.Append("music: " + (music.clip != null ? music.clip.name : "-") + (music.mute ? " (muted)" : "") + "; sound" + (sfx.mute ? " (muted)" : " on") + "\n");
			}
			return sb.ToString().TrimEnd('\n');
		}

		static bool IsUnder(GameObject go, string name)
		{
			for (Transform t = go.transform; t != null; t = t.parent) if (t.name == name) return true;
			return false;
		}
	}
}
