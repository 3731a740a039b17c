/*
 * Exercises the game's rules end to end through two harnesses: InProcess, driven by text commands
 * such as "click X" and read through its Screen and Log text, and Gabby, which the tests use
 * through helpers like Click, Clicks, Wear, Story, Judge, Num and Coins. Each test seeds saved
 * preferences as "key=value" strings, walks through screens, and then checks screen text, log text
 * or the saved PlayerPrefs. The static helpers I, Levels and Block look up items and parse screen
 * text for the tests. Tests that change static game state, such as Story.storyGrade,
 * UnityPurchasing.testPurchasesPay or Advertisement.result, put it back in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using Xunit;

namespace GabbyTests
{
	// the rules that the game's features rest on
	public class RuleTests
	{
		/// <summary>
		/// Done skips the tutorial in every seed. Starter is the base five-item list written before
		/// any test-specific items in an ownedItems seed; the reset test counts exactly these five
		/// picker buttons.
		/// </summary>
		const string Done = "tutorialFinished=1", Starter = "hair01,dress01,top01,bottom01,shoes01";

		/// <summary>
		/// Matches on id in the current ItemManager list; when no id matches, Find gives the
		/// default value.
		/// </summary>
		static Item I(string id) => ItemManager.Current.items.Find(i => i.id == id);

		/// <summary>
		/// Collects every "levelText: Level N" number in screen order, so the tests index it by
		/// judge, for example {3, 1} when the first judge is at level 3 and the second at level 1.
		/// </summary>
		static int[] Levels(string s) => Regex.Matches(s, @"levelText: Level (\d+)").Select(m => int.Parse(m.Groups[1].Value)).ToArray();

		// a diary button's lines in the detailed screen: its own line and the deeper ones under it
		static string Block(string s, string name)
		{
			// Works on the text of a "show Diary" dump, where nesting is expressed only by leading
			// spaces.
			string[] lines = s.Split('\n');
			// The " [" suffix keeps "Story1" from matching a "Story18 [button]" line.
			int i = Array.FindIndex(lines, l => l.TrimStart().StartsWith(name + " ["));
			// An empty result is what the boy-story test reads as a hidden story.
			if (i < 0) return "";
			// The indent is the count of leading whitespace characters on the button's own line.
			int indent = lines[i].Length - lines[i].TrimStart().Length;
			// k == 0 keeps the button line itself, and the block ends at the first line that is
			// not indented deeper. For a button at indent 2, its lines at indent 4 are kept, and
			// the next sibling at indent 2 stops the block.
			return string.Join("\n", lines.Skip(i).TakeWhile((l, k) => k == 0 || l.Length - l.TrimStart().Length > indent));
		}

		[Fact]
		public void DressValidityAndWardrobeScore()
		{
			using var ip = new InProcess(Done);
			ip.Do("click PlayButton");
			ip.Do("click ClosetButton");
			Assert.NotNull(Tutorial.instance);
			Tutorial.instance.isRunning = false;
			// Each call empties the wardrobe first, so the outcome depends only on the ids passed
			// in.
			bool Valid(params string[] ids)
			{
				WardrobeKeeper.ResetWardrobe();
				foreach (string id in ids) WardrobeKeeper.Keep(I(id));
				return WardrobeKeeper.DressValid();
			}
			// A dress with shoes, or a top, bottom and shoes, passes. Extra hair, outerwear, socks
			// or accessories never make up for a missing core piece.
			Assert.True(Valid("dress01", "shoes01"));
			Assert.True(Valid("top01", "bottom01", "shoes02"));
			Assert.True(Valid("dress03", "shoes03", "hair02", "outer01", "socks01", "acc01"));
			Assert.False(Valid());
			Assert.False(Valid("dress01"));
			Assert.False(Valid("dress01", "hair01", "outer02", "socks02", "acc05"));
			Assert.False(Valid("top01", "bottom01"));
			Assert.False(Valid("top01", "shoes01"));
			Assert.False(Valid("bottom01", "shoes01"));
			Assert.False(Valid("hair01", "outer01", "socks01", "shoes01", "acc01"));
			Tutorial.instance.isRunning = true;
			Assert.True(Valid());
			Tutorial.instance.isRunning = false;

			string[] worn = { "top03", "bottom03", "shoes02", "acc05", "acc01" };
			Valid(worn);
			foreach (int story in new[] { 3, 0, 17 }) {
				Story.currentStory = story;
				// Expected score is the integer mean of each worn item's StoryScore for the
				// current story, so a sum of 352 over 5 items gives 70, with the remainder
				// dropped.
				int expected = worn.Sum(id => I(id).StoryScore[story]) / worn.Length;
				Assert.Equal(expected, WardrobeKeeper.GetScore());
				Assert.Equal(expected, WardrobeKeeper.CalculateWardrobeScore());
			}
			// Keeping shoes01 takes the place of shoes02 in the same slot; the item count stays 5,
			// and Story.currentStory is still 17 from the loop.
			WardrobeKeeper.Keep(I("shoes01"));
			Assert.Equal(new[] { "top03", "bottom03", "shoes01", "acc05", "acc01" }.Sum(id => I(id).StoryScore[17]) / 5, WardrobeKeeper.GetScore());
			Valid();
			// An empty wardrobe scores 0.
			Assert.Equal(0, WardrobeKeeper.GetScore());

			// top and bottom swap their drawing order only when both are worn
			SpriteRenderer top = Model.Current.layers[(int)ItemType.TOP], bottom = Model.Current.layers[(int)ItemType.BOTTOM];
			// The starting orders are saved so that the swap can be checked against them.
			int t = top.sortingOrder, b = bottom.sortingOrder;
			// With no bottom worn, SwitchButton must leave both orders unchanged.
			Valid("top01", "shoes01");
			ip.Do("click SwitchButton");
			Assert.Equal((t, b), (top.sortingOrder, bottom.sortingOrder));
			Valid("top01", "bottom01");
			ip.Do("click SwitchButton");
			Assert.Equal((b, t), (top.sortingOrder, bottom.sortingOrder));
			WardrobeKeeper.ResetWardrobe();
			ip.End();
		}

		/// <summary>
		/// Each row gives the story, the items worn, the expected grade, and the allowed ranges for
		/// the coin reward and for the level increase.
		/// </summary>
		[Theory]
		[InlineData(0, "top01,bottom01,shoes02,socks01", "GoldenHeart", 600, 799, 4, 6)]
		[InlineData(0, "top01,bottom01,shoes02,hair01", "SilverHeart", 400, 599, 2, 4)]
		[InlineData(0, "dress03,shoes01", "SilverHeart", 400, 599, 2, 4)]
		[InlineData(0, "dress02,shoes01", "BronzeHeart", 200, 399, 1, 2)]
		[InlineData(1, "dress01,shoes02,hair04", "BronzeHeart", 200, 399, 1, 2)]
		[InlineData(1, "top01,bottom01,shoes02,hair04", "Unko", 50, 149, 0, 0)]
		public void GradeThresholdsAndRewards(int story, string items, string grade, int minCoins, int maxCoins, int minLevel, int maxLevel)
		{
			string[] ids = items.Split(',');
			int score = ids.Sum(id => I(id).StoryScore[story]) / ids.Length;
			// The thresholds of 90, 75 and 50 are checked against the item data before any play,
			// so a change to a StoryScore fails here with the score in the message.
			Assert.True(score >= 90 ? grade == "GoldenHeart" : score >= 75 ? grade == "SilverHeart" : score >= 50 ? grade == "BronzeHeart" : grade == "Unko", "score " + score);
			// The seed owns the worn items and starts with 1000 coins, so the reward can be read
			// as the difference in coins afterwards.
			using var g = new Gabby(Done, "coins=1000", "ownedItems=" + Starter + "," + items);
			g.Click("PlayButton");
			g.Story(story);
			g.Wear(ids);
			g.Click("JudgeButton");
			// The judge sprite prefix depends on the story, and the medal name drops "Heart", so
			// GoldenHeart checks for "mamiko_Golden " in story 0.
			string judge = story == 0 ? "mamiko_" : "kanna_", medal = grade.Replace("Heart", "");
			Assert.Contains("Judge sprite=" + judge + medal + " ", g.Do("show Judging"));
			g.Until("click DialogueButton", "GainedFriendshipPointButton");
			int coins = g.Num(@"YOU GOT (\d+) COINS"), level = g.Num(@"INCREASED BY :\s+(\d+)");
			Assert.InRange(coins, minCoins, maxCoins);
			Assert.InRange(level, minLevel, maxLevel);
			string s = g.Do("show Judging");
			Assert.Contains(grade + "Medal sprite=", s);
			// Exactly one medal sprite may be shown on the judging screen.
			Assert.Single(Regex.Matches(s, "Medal sprite="));
			g.Click("GainedFriendshipPointButton");
			// The first grade can raise an achievement pop-up, which has to be dismissed before
			// the map is read.
			if (g.Screen.Contains("AchievementPopUpButton")) g.Click("AchievementPopUpButton");
			Assert.Equal(1000 + coins, g.Coins);
			// Only the judged character's level moves up from 1; the other judge's level stays at
			// 1.
			Assert.Equal(1 + level, Levels(g.Click("PhoneButton"))[story == 0 ? 0 : 1]);
			Assert.Equal(1, Levels(g.Screen)[story == 0 ? 1 : 0]);
			g.Clicks("LevelCloseButton", "DiaryButton");
			string[] sprites = { "gold", "silver", "bronze", "unko" };
			// The lowercase names are indexed by the Grade value, which relies on GoldenHeart
			// through Unko being 0 to 3 in that order.
			Assert.Contains("medal sprite=" + sprites[(int)Enum.Parse<Grade>(grade)] + " ", Block(g.Do("show Diary"), "Story" + story));
			g.End();
		}

		[Fact]
		public void StoryLocksFollowTheJudgesLevel()
		{
			using var g = new Gabby(Done, "Level_Mamiko=2", "Level_Kanna=3", "Level_Marina=7", "storyGrade2=1");
			string s = g.Clicks("PlayButton", "DiaryButton");
			// Stories 0, 1, 3, 4 and 5 are open buttons and show no level label.
			foreach (int n in new[] { 0, 1, 3, 4, 5 }) {
				Assert.Contains("Story" + n + " [button]", s);
				Assert.DoesNotContain("Story" + n + "Level", s);
			}
			// A locked story shows its title and its required friendship level, even when a grade
			// for it is already saved.
			Assert.Contains("Story2 [disabled]\n  Story2Title: SCIENCE LAB CLASS\n  Story2Level: FRIENDSHIP LEVEL 3\n", s);
			Assert.Contains("Story6 [disabled]\n  Story6Title: BAKING CLASS\n  Story6Level: FRIENDSHIP LEVEL 8\n", s);
			Assert.Contains("Story7 [disabled]\n  Story7Title: SCHOOL SPORTS DAY\n  Story7Level: FRIENDSHIP LEVEL 8\n", s);
			Assert.Contains("Story7 is not interactable", g.Click("Story7"));
			Assert.Contains("Story2 is not interactable", g.Click("Story2"));
			// Waiting after the refused clicks confirms that the scene stays on StoryScene; an
			// open story then goes to DialogueScene.
			Assert.StartsWith("== StoryScene ==", g.Do("wait 1"));
			Assert.StartsWith("== DialogueScene ==", g.Click("Story3"));
			g.End();
		}

		[Theory]
		[InlineData(16, 45, 40, 0, null, "hidden", "hidden")]
		[InlineData(17, 45, 40, 0, null, "open", "crossed")]
		[InlineData(17, 40, 45, 0, null, "crossed", "open")]
		[InlineData(17, 40, 45, 4, null, "open", "crossed")]
		[InlineData(17, 45, 45, 0, "Story19", "crossed", "open")]
		public void BoyStoriesOpenAfterAllTasksForTheFavouriteBoy(int graded, int kaoru, int bryan, int boyFriend, string picked, string story18, string story19)
		{
			// Grades are seeded for stories 0 through graded inclusive, so 17 means 18 graded
			// stories. Kanna and Marina are set to 45 so that their levels are not what decides
			// which boy story opens.
			var prefs = Enumerable.Range(0, graded + 1).Select(i => "storyGrade" + i + "=1").Concat(new[] { Done, "Level_Kaoru=" + kaoru, "Level_Bryan=" + bryan, "Level_Kanna=45", "Level_Marina=45" });
			if (boyFriend > 0) prefs = prefs.Append("boyFriend=" + boyFriend);
			using var g = new Gabby(prefs.ToArray());
			g.Clicks("PlayButton", "DiaryButton");
			// Picking a story and then rejecting it is the path used in the tie row.
			if (picked != null) g.Clicks(picked, "SkipButton", "RejectStoryButton");
			string s = g.Do("show Diary");
			foreach (var (n, want) in new[] { (18, story18), (19, story19) }) {
				string b = Block(s, "Story" + n);
				// Sorts each block into hidden when it is empty, crossed when it is disabled with
				// the coret sprite, or open when it is a button without coret. Any other block is
				// passed through raw so that a failure shows its text.
				string got = b == "" ? "hidden" : b.Contains("[disabled]") && b.Contains("coret sprite=coret") ? "crossed" : b.Contains("[button]") && !b.Contains("coret") ? "open" : b;
				Assert.True(want == got, "Story" + n + ": " + got);
			}
			g.End();
		}

		[Fact]
		public void AchievementUnlocksOnlyOnce()
		{
			// A fresh directory keeps achievement state apart from other runs; the saved grade
			// array is put back in finally.
			string dir = Gabby.NewDir();
			int[] saved = Story.storyGrade;
			try {
				Application.persistentDataPath = dir;
				// All 20 stories start at -1, which counts as ungraded, so the first Check(0)
				// unlocks nothing.
				Story.storyGrade = Enumerable.Repeat(-1, 20).ToArray();
				Achievement.Check(0);
				Assert.False(Achievement.needToBeShown);
				Assert.False(Achievement.IsUnlocked(0));
				Story.storyGrade[0] = (int)Grade.SilverHeart;
				Achievement.Check(0);
				Assert.True(Achievement.needToBeShown);
				Assert.True(Achievement.IsUnlocked(0));
				// A second Check on an achievement that is already unlocked must not ask for the
				// pop-up again.
				Achievement.Check(0);
				Assert.False(Achievement.needToBeShown);
				// With stories 0 to 3 graded, achievement 1 stays locked; it unlocks only once
				// story 4 is graded too.
				for (int i = 1; i < 4; i++) Story.storyGrade[i] = (int)Grade.SilverHeart;
				Achievement.Check(1);
				Assert.False(Achievement.needToBeShown);
				Story.storyGrade[4] = (int)Grade.SilverHeart;
				Achievement.Check(1);
				Assert.True(Achievement.needToBeShown);
				Achievement.Check(2);
				Assert.False(Achievement.needToBeShown);
				Application.persistentDataPath = dir;
				Assert.True(Achievement.IsUnlocked(1));
				Achievement.Check(1);
				Assert.False(Achievement.needToBeShown);
			} finally {
				Story.storyGrade = saved;
				Directory.Delete(dir, true);
			}

			// a player who has it already sees no pop-up after the next task
			using var g = new Gabby(Done, "achievement0=1", "storyGrade1=2");
			g.Click("PlayButton");
			g.Story(0);
			g.Wear("dress01", "shoes01");
			g.Judge();
			Assert.StartsWith("== Map ==", g.Click("GainedFriendshipPointButton"));
			Assert.DoesNotContain("Achievement unlocked", g.End());
		}

		[Fact]
		public void BuyingNeedsEnoughCoins()
		{
			// 899 coins is one short of the 900 price, while the second block has exactly 900.
			using (var g = new Gabby(Done, "coins=899")) {
				g.Clicks("PlayButton", "ShopButton");
				g.Try("Sporty Twin Tails");
				g.Try("Sporty Twin Tails");
				Assert.Contains("NotEnoughMoneyText: You don't have enough coins to buy this item", g.Screen);
				Assert.DoesNotContain("ConfirmationText", g.Screen);
				Assert.DoesNotContain("NotEnoughMoneyText", g.Click("NotEnoughMoneyCloseButton"));
				Assert.Equal(899, g.Coins);
				Assert.Contains("Image: Sporty Twin Tails\n  Price: 900\n  TryButton", g.Screen);
				g.Clicks("BackButton", "ClosetButton");
				Assert.DoesNotContain("Sporty Twin Tails", g.Screen);
				// A restart confirms that neither the item nor a coin change was saved from the
				// refused purchase.
				g.Restart();
				g.Clicks("PlayButton", "ClosetButton");
				Assert.Equal(899, g.Coins);
				Assert.DoesNotContain("Sporty Twin Tails", g.Screen);
				g.End();
			}
			using (var g = new Gabby(Done, "coins=900")) {
				g.Clicks("PlayButton", "ShopButton");
				g.Try("Sporty Twin Tails");
				g.Try("Sporty Twin Tails");
				Assert.DoesNotContain("NotEnoughMoneyText", g.Screen);
				g.Click("ConfirmationYesButton");
				// Buying at exactly the price leaves 0 coins, so the check is not a strict
				// greater-than.
				Assert.Equal(0, g.Coins);
				Assert.Contains("Sporty Twin Tails", g.Clicks("BackButton", "ClosetButton"));
				g.End();
			}
		}

		[Fact]
		public void CoinPacksPayOnlyWhenTheStorePays()
		{
			try {
				// The store stub pays while this flag is true, and finally clears it so that later
				// tests see declined purchases.
				UnityPurchasing.testPurchasesPay = true;
				using var ip = new InProcess(Done, "coins=100");
				ip.Do("click PlayButton");
				ip.Do("click CoinShopButton");
				int coins = 100;
				// Running totals go 1100, 4100, 11100 and 26100, each checked on screen after its
				// own pack.
				foreach (var (k, add) in new[] { (1, 1000), (2, 3000), (3, 7000), (4, 15000) }) {
					ip.Do("click CoinPack" + k);
					Assert.Contains("Coins: " + (coins += add) + "\n", ip.Screen);
				}
				Assert.Equal(4, Regex.Matches(ip.Log, "Thank You").Count);
				// PlayerPrefs reads from the persistent data path, so pointing it at the run's
				// directory checks the saved total.
				Application.persistentDataPath = ip.Dir;
				Assert.Equal(coins, PlayerPrefs.GetInt("coins"));
				// A declined purchase must leave the shown total unchanged and log the product id
				// with PaymentDeclined.
				UnityPurchasing.testPurchasesPay = false;
				ip.Do("click CoinPack4");
				Assert.Contains("Coins: " + coins + "\n", ip.Screen);
				Assert.Contains("Purchase Failed : com.gabbysdiary2.coinpack4, PaymentDeclined", ip.Log);
				ip.End();
			} finally {
				UnityPurchasing.testPurchasesPay = false;
			}
		}

		[Fact]
		public void RewardedVideoSkippedOrFailedGivesNothing()
		{
			try {
				using var ip = new InProcess(Done, "coins=500");
				ip.Do("click PlayButton");
				// The ad stub returns whatever result is set here, and finally restores Finished
				// for other tests.
				Advertisement.result = ShowResult.Skipped;
				ip.Do("click CinemaButton");
				ip.Do("click WatchAdsYesButton");
				Assert.Contains("RewardText: YOU NEED TO WATCH FULL VIDEO TO GET REWARDS!\n", ip.Screen);
				Assert.Contains("Coins: 500\n", ip.Screen);
				ip.Do("click RewardCloseButton");
				Advertisement.result = ShowResult.Failed;
				ip.Do("click CinemaButton");
				ip.Do("click WatchAdsYesButton");
				Assert.Contains("RewardText: NO MOVIE TO SHOW FOR NOW. / PLEASE COME BACK AGAIN LATER!\n", ip.Screen);
				Assert.Contains("Coins: 500\n", ip.Screen);
				Application.persistentDataPath = ip.Dir;
				// A default of 500 lets the check pass both when coins stayed at 500 and when no
				// coins key was written.
				Assert.Equal(500, PlayerPrefs.GetInt("coins", 500));
				ip.End();
			} finally {
				Advertisement.result = ShowResult.Finished;
			}
		}

		[Fact]
		public void SavedGradesSurviveAJudgingBeforeTheDiaryIsOpened()
		{
			// Seeded grades 0 and 2 must show as gold and bronze.
			using var g = new Gabby(Done, "storyGrade3=0", "storyGrade5=2", "Level_Kanna=3", "Level_Marina=3");
			g.Clicks("PlayButton", "ClosetButton");
			g.Wear("dress01", "shoes01");
			g.Click("JudgeButton");
			// Judging from the closet may or may not open JudgingScene; both paths end on the map
			// before the diary is opened.
			if (g.Screen.StartsWith("== JudgingScene ==")) {
				g.Until("click DialogueButton", "GainedFriendshipPointButton");
				g.Click("GainedFriendshipPointButton");
				if (g.Screen.Contains("AchievementPopUpButton")) g.Click("AchievementPopUpButton");
			} else g.Click("MapButton");
			g.Click("DiaryButton");
			string s = g.Do("show Diary");
			Assert.Contains("medal sprite=gold", Block(s, "Story3"));
			Assert.Contains("medal sprite=bronze", Block(s, "Story5"));
			// A restart checks that the judging did not overwrite the saved grades of other
			// stories.
			g.Restart();
			g.Clicks("PlayButton", "DiaryButton");
			s = g.Do("show Diary");
			Assert.Contains("medal sprite=gold", Block(s, "Story3"));
			Assert.Contains("medal sprite=bronze", Block(s, "Story5"));
			g.End();
		}

		[Fact]
		public void ResetGivesCoinsAndClearsProgress()
		{
			// The seed fills every kind of progress that reset must clear: levels, grades, a
			// boyfriend choice, extra items and an achievement.
			using var g = new Gabby(Done, "coins=5000", "coinsRecord=2002", "friendshipPoint=30", "storyGrade0=0", "storyGrade4=1",
				"Level_Mamiko=10", "Level_Kanna=9", "Level_Marina=8", "Level_Kaoru=45", "Level_Bryan=40", "boyFriend=4",
				"ownedItems=" + Starter + ",hair02,dress02,acc01,shoes03", "achievement0=1");
			g.Clicks("PlayButton", "DiaryButton", "StoryBackButton", "ClosetButton");
			g.Wear("hair02", "dress02", "shoes03");
			g.Clicks("MapButton", "SettingButton", "ResetButton");
			Assert.Contains("GET 500 COINS?", g.Screen);
			g.Click("ResetYesButton");
			Assert.Contains("YOU GOT 500 COINS", g.Screen);
			Assert.Equal(8500, g.Coins);
			// The second run follows a restart, which checks that the reset state was saved and
			// not only held in memory.
			for (int run = 0; run < 2; run++) {
				Assert.Equal(8500, g.Coins);
				Assert.Equal(new[] { 1, 1, 1 }, Levels(g.Click("PhoneButton")));
				g.Clicks("LevelCloseButton", "DiaryButton");
				string s = g.Do("show Diary");
				Assert.DoesNotContain("medal", s);
				Assert.Contains("Story2 [disabled]", s);
				Assert.DoesNotContain("Story18", s);
				g.Clicks("StoryBackButton", "ClosetButton");
				// After the reset, only the five Starter items are left as picker buttons.
				Assert.Equal(5, Regex.Matches(g.Screen, @"ItemPickerButton#\d+ \[button\]").Count);
				Assert.DoesNotContain("hair02", g.Do("show Gabby"));
				g.Clicks("MapButton", "SettingButton", "ResetButton");
				// A second reset offers 0 coins.
				Assert.Contains("GET 0 COINS?", g.Screen);
				g.Clicks("ResetNoButton", "SettingCloseButton");
				if (run == 0) {
					g.Restart();
					g.Click("PlayButton");
				}
			}
			g.End();
			// The saved file is read after End, which is when these two keys must already be
			// written.
			string prefs = File.ReadAllText(Path.Combine(g.Dir, "PlayerPrefs.txt"));
			Assert.Contains("boyFriend=1\n", prefs);
			Assert.Contains("achievement8=1\n", prefs);
		}
	}
}
