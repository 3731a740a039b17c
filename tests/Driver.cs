using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using UnityStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GabbyTests
{
	// the built host as a process: one command at a time, the screen it prints back, its log at the end
	public sealed class Gabby : IDisposable
	{
		static readonly string Dll = Path.Combine(AppContext.BaseDirectory, "GabbysDiary2.dll");
		public readonly string Dir;
		public string Screen = "", Log = "";
		Process p;
		readonly StringBuilder err = new StringBuilder();

		/// <summary>
		/// Prefs are written before the host starts, so its first PlayerPrefs read sees them; each
		/// instance gets its own fresh data directory.
		/// </summary>
		public Gabby(params string[] prefs)
		{
			Dir = NewDir();
			if (prefs.Length > 0) Prefs(Dir, prefs);
			Start();
		}

		public static string NewDir()
		{
			string d = Path.Combine(Path.GetTempPath(), "gabbytest-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(d);
			return d;
		}

		// PlayerPrefs.txt: one key=value a line, URL-escaped
		public static void Prefs(string dir, params string[] kv)
		{
			File.WriteAllLines(Path.Combine(dir, "PlayerPrefs.txt"), kv.Select(s => {
				int i = s.IndexOf('=');
				return Uri.EscapeDataString(s.Substring(0, i)) + "=" + Uri.EscapeDataString(s.Substring(i + 1));
			}));
		}

		public void Start()
		{
			var psi = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
			foreach (string a in new[] { Dll, "--data", Dir }) psi.ArgumentList.Add(a);
			p = Process.Start(psi);
			// Standard error is read in the background, so a full error pipe cannot stall the host
			// while the test reads only standard output.
			p.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (err) err.AppendLine(e.Data); };
			p.BeginErrorReadLine();
			p.StandardInput.AutoFlush = true;
			// Waits for the first screen the host prints on start.
			Do(null);
		}

		// an unknown command "sync" marks the end of each answer without running the game
		public string Do(string cmd)
		{
			if (cmd != null) p.StandardInput.WriteLine(cmd);
			p.StandardInput.WriteLine("sync");
			var sb = new StringBuilder();
			while (true) {
				var t = p.StandardOutput.ReadLineAsync();
				// Each line gets 30 seconds; on timeout the whole process tree is killed and the
				// partial screen goes into the exception.
				if (!t.Wait(30000)) { p.Kill(true); throw new TimeoutException(cmd + "\n" + sb); }
				string l = t.Result;
				// A null line means the host's output closed; lines starting with "> " stay out of
				// the screen.
				if (l == null || l.StartsWith("error: unknown command sync")) break;
				if (!l.StartsWith("> ")) sb.AppendLine(l);
			}
			return Screen = sb.ToString();
		}

		public string Click(string name) => Do("click " + name);

		public string Clicks(params string[] names)
		{
			foreach (string n in names) Click(n);
			return Screen;
		}

		// repeats a command until the screen shows the text
		public string Until(string cmd, string text, int max = 30)
		{
			// The screen is checked before the first command, so nothing runs if the text already
			// shows; after max tries the assertion fails.
			for (int i = 0; i < max && !Screen.Contains(text); i++) Do(cmd);
			Assert.Contains(text, Screen);
			return Screen;
		}

		public string Find(string pattern)
		{
			Match m = Regex.Match(Screen, pattern);
			Assert.True(m.Success, "no " + pattern + " in\n" + Screen);
			return m.Groups[1].Value;
		}

		public int Num(string pattern) => int.Parse(Find(pattern));

		public int Coins => Num(@"Coins: (-?\d+)");

		// closet: open the wardrobe, each item by its category and name, close it
		public string Wear(params string[] ids)
		{
			Click("CupboardButton");
			foreach (string id in ids) {
				Item item = ItemManager.Current.items.Find(i => i.id == id);
				Click(item.type.ToText() + "Button");
				// The trailing newline keeps a longer name that starts with this one from
				// matching.
				Click(Find(@"(ItemPickerButton#\d+) \[button\]: " + Regex.Escape(item.name) + "\n"));
				Click("HideButton");
			}
			return Click("CupboardButton");
		}

		// shop: the try button of the item shown with this name
		public string Try(string name)
		{
			// Throws if no item with this name is on screen.
			string rest = Screen.Substring(Screen.IndexOf("Image: " + name + "\n"));
			return Click(Regex.Match(rest, @"(TryButton#\d+)").Groups[1].Value);
		}

		// map to the closet with story n accepted
		public string Story(int n) => Clicks("DiaryButton", "Story" + n, "SkipButton", "AcceptStoryButton");

		// closet to the judging result
		public string Judge()
		{
			Click("JudgeButton");
			return Until("click DialogueButton", "GainedFriendshipPointButton");
		}

		// quits, waits for the log and checks that no script threw
		public string End()
		{
			if (!p.HasExited) {
				try { p.StandardInput.WriteLine("quit"); } catch (IOException) { }
				p.StandardOutput.ReadToEnd();
			}
			Assert.True(p.WaitForExit(30000));
			// The untimed wait also lets the background error reads finish before Log is taken.
			p.WaitForExit();
			lock (err) Log = err.ToString();
			Assert.DoesNotContain("[error]", Log);
			return Log;
		}

		public void Restart()
		{
			End();
			Start();
		}

		public void Dispose()
		{
			if (p != null && !p.HasExited) p.Kill(true);
			try { Directory.Delete(Dir, true); } catch (IOException) { }
		}
	}

	// the game inside the test process (Host.Game), for what a test must set or read in the engine
	public sealed class InProcess : IDisposable
	{
		public readonly string Dir = Gabby.NewDir();
		public readonly Host.Game Game;
		public string Screen = "";

		public InProcess(params string[] prefs)
		{
			Engine.Reset();
			Engine.LogWriter = null;
			// The language is static, so each in-process game starts in English whatever an
			// earlier test picked.
			GameLanguage.SelectedLanguage = Language.ENGLISH;
			if (prefs.Length > 0) Gabby.Prefs(Dir, prefs);
			Game = new Host.Game(Dir);
		}

		public string Do(string cmd) => Screen = Game.Do(cmd);

		public string Log => string.Join("\n", Engine.Log);

		public void End() => Assert.DoesNotContain("[error]", Log);

		public void Dispose()
		{
			Engine.Reset();
			try { Directory.Delete(Dir, true); } catch (IOException) { }
		}
	}
}
