/*
 * Types a message into a UI Text letter by letter, through a coroutine run on that Text. The whole
 * program shares one typing run, so starting another stops the one before it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public static class AutoText {

	private static Text currentText;
	private static Coroutine typing;
	private static bool running;

	public static bool IsRunning {
		get { return running && currentText != null && currentText.gameObject.activeInHierarchy; }
	}

	// speed 0.5 types a letter every 0.05 seconds
	public static void TypeText(Text text, string message, float speed) {
		StopAutoText();
		currentText = text;
		running = true;
		typing = text.StartCoroutine(Type(text, message, speed / 10f));
	}

	public static void StopAutoText() {
		if (running && currentText != null && typing != null) {
			currentText.StopCoroutine(typing);
		}
		running = false;
		typing = null;
	}

	static IEnumerator Type(Text text, string message, float delay) {
		text.text = string.Empty;
		float elapsed = 0f;
		int shown = 0;
		while (shown < message.Length) {
			yield return null;
			elapsed += Time.deltaTime;
			// The letter count follows total elapsed time, so a slow frame adds several letters at
			// once: with a delay of 0.05, 0.12 s elapsed shows 2 letters.
			shown = System.Math.Min(message.Length, (int)(elapsed / delay));
			text.text = message.Substring(0, shown);
		}
		running = false;
	}
}
