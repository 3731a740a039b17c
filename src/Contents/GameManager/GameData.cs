/*
 * Keeps progress in Unity's PlayerPrefs: load methods copy stored values into the static fields of
 * Player and Story, and save methods write them back. Item ownership is written as a comma-joined
 * list of ids. Each load passes the field's current value as the default, so a key that was never
 * saved leaves the starting value in place. LoadPlayerInventory also loads the story grades, and
 * SaveAll runs the other saves in turn.
 */
using UnityEngine;
using System.Collections.Generic;

public static class GameData {
	public const string TUTORIAL_FINISHED = "tutorialFinished";

	public static void LoadPlayerInventory() {
		Player.coins = PlayerPrefs.GetInt("coins", Player.coins);
		Player.coinsRecord = PlayerPrefs.GetInt("coinsRecord", Player.coinsRecord);
		Player.friendshipPoint = PlayerPrefs.GetInt("friendshipPoint", Player.friendshipPoint);
		Player.Level_Mamiko = PlayerPrefs.GetInt("Level_Mamiko", Player.Level_Mamiko);
		Player.Level_Kanna = PlayerPrefs.GetInt("Level_Kanna", Player.Level_Kanna);
		Player.Level_Marina = PlayerPrefs.GetInt("Level_Marina", Player.Level_Marina);
		Player.Level_Kaoru = PlayerPrefs.GetInt("Level_Kaoru", Player.Level_Kaoru);
		Player.Level_Bryan = PlayerPrefs.GetInt("Level_Bryan", Player.Level_Bryan);
		// Stored as the enum's underlying int, so Mamiko, which marks no boyfriend, is saved as 1.
		Player.boyFriend = (Friend)PlayerPrefs.GetInt("boyFriend", (int)Player.boyFriend);
		LoadStoryGrade();
	}

	public static void SavePlayerInventory() {
		PlayerPrefs.SetInt("coins", Player.coins);
		PlayerPrefs.SetInt("coinsRecord", Player.coinsRecord);
		PlayerPrefs.SetInt("friendshipPoint", Player.friendshipPoint);
		PlayerPrefs.Save();
	}

	public static void SaveFriendshipLevel() {
		PlayerPrefs.SetInt("Level_Mamiko", Player.Level_Mamiko);
		PlayerPrefs.SetInt("Level_Kanna", Player.Level_Kanna);
		PlayerPrefs.SetInt("Level_Marina", Player.Level_Marina);
		PlayerPrefs.SetInt("Level_Kaoru", Player.Level_Kaoru);
		PlayerPrefs.SetInt("Level_Bryan", Player.Level_Bryan);
		PlayerPrefs.SetInt("boyFriend", (int)Player.boyFriend);
		PlayerPrefs.Save();
	}

	public static void LoadStoryGrade() {
		for (int i = 0; i < Story.storyGrade.Length; i++) {
			// Keys run from storyGrade0 to storyGrade19, one for each entry of the 20-long array.
			Story.storyGrade[i] = PlayerPrefs.GetInt("storyGrade" + i, Story.storyGrade[i]);
		}
	}

	public static void SaveStoryGrade() {
		for (int i = 0; i < Story.storyGrade.Length; i++) {
			PlayerPrefs.SetInt("storyGrade" + i, Story.storyGrade[i]);
		}
		PlayerPrefs.Save();
	}

	public static void LoadTutorial() {
		// This only ever turns the tutorial off; a missing key reads as 0 and leaves isRunning as
		// it was.
		if (Tutorial.instance != null && PlayerPrefs.GetInt(TUTORIAL_FINISHED, 0) == 1) {
			Tutorial.instance.isRunning = false;
		}
	}

	public static void SaveTutorialData() {
		// Writes the finished flag only once the tutorial has stopped, and nothing here clears it
		// again.
		if (!Tutorial.instance.isRunning) {
			PlayerPrefs.SetInt(TUTORIAL_FINISHED, 1);
			PlayerPrefs.Save();
		}
	}

	public static void SaveItem() {
		List<string> owned = new List<string>();
		foreach (Item item in ItemManager.Current.items) {
			if (item.owned) {
				owned.Add(item.id);
			}
		}
		PlayerPrefs.SetString("ownedItems", string.Join(",", owned.ToArray()));
		PlayerPrefs.Save();
	}

	public static void SaveAll() {
		SavePlayerInventory();
		SaveFriendshipLevel();
		SaveStoryGrade();
		SaveItem();
		// SaveTutorialData needs a non-null Tutorial.instance, and this guard lets SaveAll run
		// when there is none.
		if (Tutorial.instance != null) {
			SaveTutorialData();
		}
	}
}
