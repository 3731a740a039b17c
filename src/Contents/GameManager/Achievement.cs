/*
 * Unlocks nine achievements from story grades and item ownership, saving each one as a flag set to
 * 1. needToBeShown tells the caller whether the last Check unlocked anything.
 */
using UnityEngine;

public static class Achievement {
	public const int Count = 9;

	public static bool needToBeShown = false;

	public static bool IsUnlocked(int code) {
		return PlayerPrefs.GetInt("achievement" + code, 0) == 1;
	}

	public static void Check(int code) {
		// Cleared on every call, so it speaks only for this call; a code that is out of range,
		// already unlocked or not yet reached leaves it false.
		needToBeShown = false;
		if (code < 0 || code >= Count || IsUnlocked(code) || !Reached(code)) {
			return;
		}
		PlayerPrefs.SetInt("achievement" + code, 1);
		PlayerPrefs.Save();
		needToBeShown = true;
		Cons.Log("Achievement unlocked : " + code);
	}

	static bool Reached(int code) {
		// A grade of -1 marks a story that has not been graded.
		int[] g = Story.storyGrade;
		switch (code) {
			case 0: return System.Array.Exists(g, x => x != -1);
			case 1: return CountGrade(Grade.SilverHeart) >= 5;
			case 2: return CountGrade(Grade.GoldenHeart) >= 5;
			case 3:
				for (int i = 0; i < 18; i++) {
					if (g[i] == -1) return false;
				}
				// Code 3 needs stories 0 to 17 graded, plus at least one of stories 18 and 19.
				return g[18] != -1 || g[19] != -1;
			case 4: return ItemManager.Current.items.TrueForAll(i => i.owned);
			case 5: return ItemManager.Current.items.TrueForAll(i => i.owned || i.GetOption("theme") != "snowwhite");
			case 6: return g[18] != -1;
			case 7: return g[19] != -1;
			case 8: return true;
			default: return false;
		}
	}

	static int CountGrade(Grade grade) {
		return System.Array.FindAll(Story.storyGrade, x => x == (int)grade).Length;
	}
}
