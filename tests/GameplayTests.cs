/*
 * Drives the built game through the Gabby process wrapper, clicking buttons by name and asserting
 * on the text screen it prints back, one xUnit fact per game feature. Each test seeds
 * PlayerPrefs.txt through the Gabby constructor, starts at the welcome scene, and ends with End(),
 * which quits the host and fails on any "[error]" in its log. Persistence is checked by Restart(),
 * which ends the process and starts a new one on the same data directory. Shop also opens an
 * InProcess game after its process run, to read an engine transform position that the text screen
 * does not show.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace GabbyTests
{
	// each of the game's features, played through the host as a player would
	public class GameplayTests
	{
		/// <summary>
		/// Seeded into most tests so the game starts with the tutorial marked done; without it the
		/// first Map visit shows tutorial overlays and only the highlighted button advances, as
		/// Tutorial shows.
		/// </summary>
		const string Done = "tutorialFinished=1";

		/// <summary>
		/// Parses group 1 of every match in screen order, so patterns must capture digits only; for
		/// example, three "levelText: Level N" lines give a three-element array.
		/// </summary>
		static int[] Ints(string s, string pattern) => Regex.Matches(s, pattern).Select(m => int.Parse(m.Groups[1].Value)).ToArray();

		/// <summary>
		/// Collects, in screen order and comma-joined, the names of buttons whose next screen line
		/// is an indented "Selected"; Language expects exactly one such name, so a second
		/// highlighted button would fail the equality.
		/// </summary>
		static string Selected(string s) => string.Join(",", Regex.Matches(s, @"(\w+) \[button\][^\n]*\n  Selected").Select(m => m.Groups[1].Value));

		[Fact]
		public void Start()
		{
			using var g = new Gabby();
			Assert.StartsWith("== WelcomeScene ==", g.Screen);
			Assert.Contains("PlayButton [button]", g.Screen);
			// The first PlayButton click does not leave the welcome scene while the language
			// buttons are showing; it only hides them, and the second click reaches the Map.
			Assert.Contains("EnglishButton", g.Click("LanguageButton"));
			g.Click("PlayButton");
			Assert.StartsWith("== WelcomeScene ==", g.Screen);
			Assert.DoesNotContain("EnglishButton", g.Screen);
			Assert.StartsWith("== Map ==", g.Click("PlayButton"));
			g.End();
		}

		[Fact]
		public void Language()
		{
			using var g = new Gabby(Done);
			g.Click("LanguageButton");
			// "show Welcome" is sent after each choice so the selection marker is read from a
			// fresh dump of the welcome panel rather than the click's own screen.
			Assert.Equal("EnglishButton", Selected(g.Do("show Welcome")));
			g.Click("DutchButton");
			Assert.Equal("DutchButton", Selected(g.Do("show Welcome")));
			g.Click("BahasaButton");
			Assert.Equal("BahasaButton", Selected(g.Do("show Welcome")));
			// Dutch is picked last, then PlayButton twice, once to close the language buttons and
			// once to enter the Map, so the diary and closet labels below must come out in Dutch.
			g.Clicks("DutchButton", "PlayButton", "PlayButton");
			Assert.Contains("Story0Title: NIEUWE SCHOOLDAG", g.Click("DiaryButton"));
			Assert.Contains("Story2Level: VRIENDSCHAPS LEVEL 3", g.Screen);
			Assert.Contains("DialogueText: Waaa, Mamimko", g.Click("Story0"));
			g.Clicks("SkipButton", "AcceptStoryButton");
			Assert.Contains("HairButton [button]: Haar", g.Screen);
			Assert.Contains("BottomButton [button]: Broeken", g.Screen);
			g.End();
		}

		[Fact]
		public void FacebookLogin()
		{
			using var g = new Gabby();
			// With no prefs seeded the tutorial is unfinished, but the login buttons sit on the
			// welcome scene and are tested before PlayButton is ever clicked.
			Assert.DoesNotContain("LogoutButton", g.Screen);
			g.Click("LoginButton");
			Assert.Contains("LogoutButton [button]", g.Screen);
			Assert.DoesNotContain("LoginButton", g.Screen);
			g.Click("LogoutButton");
			Assert.Contains("LoginButton [button]", g.Screen);
			Assert.DoesNotContain("LogoutButton", g.Screen);
			Assert.Contains("Succes login to facebook", g.End());
		}

		[Fact]
		public void EscapeQuits()
		{
			using var g = new Gabby();
			// The text is read from the key command's own reply; End() then only has to see the
			// already-exited process and check its log.
			Assert.Contains("the game has quit", g.Do("key Escape"));
			g.End();
		}

		[Fact]
		public void Navigation()
		{
			using var g = new Gabby(Done);
			g.Click("PlayButton");
			// Each pair is a button clicked from wherever the previous pair left off and the scene
			// heading that must start the screen afterwards, so reordering the pairs breaks the
			// chain.
			foreach (var (button, scene) in new[] { ("DiaryButton", "StoryScene"), ("StoryBackButton", "Map"), ("ClosetButton", "Main"), ("StoryButton", "StoryScene"),
				("StoryBackButton", "Map"), ("ClosetButton", "Main"), ("ShopButton", "Shop"), ("BackToGameButton", "Main"), ("MapButton", "Map"),
				("ShopButton", "Shop"), ("BackButton", "Map"), ("AchievementButton", "AchievementScene"), ("AchievementBackButton", "Map") })
				Assert.StartsWith("== " + scene + " ==", g.Click(button));
			// Once a story has been accepted, StoryButton leads to the Main closet scene instead
			// of the StoryScene it led to earlier in the table.
			g.Story(0);
			Assert.StartsWith("== Main ==", g.Click("StoryButton"));
			g.End();
		}

		[Fact]
		public void Diary()
		{
			// Grades for stories 0, 1 and 4 pick their medal sprites: grade 0 shows gold, 3 shows
			// unko and 2 shows bronze, as the assertions below expect.
			using var g = new Gabby(Done, "storyGrade0=0", "storyGrade1=3", "storyGrade4=2", "Level_Mamiko=3");
			string s = g.Clicks("PlayButton", "DiaryButton");
			Assert.Contains("Story0Title: NEW SEMESTER DAY", s);
			Assert.Contains("Story17Title: SLEEPOVER AT GABBY", s);
			Assert.DoesNotContain("Story18", s);
			// One exact block pins both the enabled Story2 entry and the disabled Story3 entry
			// with its friendship-level requirement line, including the two-space indentation the
			// host prints.
			Assert.Contains("Story2 [button]\n  Story2Title: SCIENCE LAB CLASS\nStory3 [disabled]\n  Story3Title: HANGOUT AT THE COFFEE SHOP\n  Story3Level: FRIENDSHIP LEVEL 3\n", s);
			s = g.Do("show Diary");
			// Each pattern skips one line after the story's button line and then expects the
			// medal, difficulty and judge icon sprites in that order; Story15 has no medal line,
			// so its pattern skips two.
			Assert.Matches(@"Story0 \[button\].*\n.*\n    medal sprite=gold.*\n    difficulty sprite=stars1.*\n    judgeIcon sprite=mamikoIcon", s);
			Assert.Matches(@"Story1 \[button\].*\n.*\n    medal sprite=unko.*\n.*stars1.*\n.*kannaIcon", s);
			Assert.Matches(@"Story4 \[button\].*\n.*\n    medal sprite=bronze.*\n.*stars2.*\n.*marinaIcon", s);
			Assert.Matches(@"Story15 \[disabled\].*\n.*\n.*\n    difficulty sprite=stars5.*\n.*marinaIcon", s);
			Assert.Contains("Bullet1 sprite=activeSprite", s);
			// Four next clicks move from page 1 to page 5, the last page, where the next button is
			// no longer printed; three previous clicks then land on page 2.
			for (int i = 0; i < 4; i++) g.Click("StoryNextButton");
			Assert.DoesNotContain("StoryNextButton", g.Screen);
			s = g.Do("show Diary");
			Assert.Contains("StoryPage5 sprite=page pos=(0, 0, 0)", s);
			Assert.Contains("Bullet5 sprite=activeSprite", s);
			Assert.Contains("Bullet1 sprite=nonactiveSprite", s);
			g.Clicks("StoryPrevButton", "StoryPrevButton", "StoryPrevButton");
			Assert.Contains("StoryPage2 sprite=page pos=(0, 0, 0)", g.Do("show Diary"));
			Assert.StartsWith("== DialogueScene ==", g.Click("Story4"));
			g.End();
		}

		[Fact]
		public void FriendshipLevels()
		{
			using var g = new Gabby(Done, "Level_Mamiko=12", "Level_Kanna=7", "Level_Marina=4");
			g.Clicks("PlayButton", "PhoneButton");
			// Levels are read in screen order and must match the seeded Mamiko, Kanna and Marina
			// values in that order.
			Assert.Equal(new[] { 12, 7, 4 }, Ints(g.Screen, @"levelText: Level (\d+)"));
			Assert.Contains("description: Mamiko is gabby's best friend.", g.Screen);
			Assert.Contains("description: Bryan is Marina's", g.Screen);
			string s = g.Do("show LevelCheck");
			// The exact bar x-offsets for two portraits are pinned so a change in how levels place
			// the bar shows up here.
			Assert.Matches(@"Portrait sprite=kaoruSprite.*\nBar sprite=redBar pos=\(-81.63,", s);
			Assert.Matches(@"Portrait sprite=bryanSprite.*\nBar sprite=redBar pos=\(-84.36,", s);
			Assert.Contains("Bullet1 sprite=activeSprite", s);
			g.Click("LevelNextButton");
			Assert.Contains("LevelPrevButton [button]", g.Screen);
			Assert.DoesNotContain("LevelNextButton", g.Screen);
			Assert.Contains("Bullet2 sprite=activeSprite", g.Do("show LevelCheck"));
			// Closing the level panel must remove every levelText line; it is then reopened from
			// the diary's LevelCheckButton to show the same panel is reachable from both places.
			Assert.DoesNotContain("levelText", g.Click("LevelCloseButton"));
			g.Clicks("DiaryButton", "LevelCheckButton");
			Assert.Equal(new[] { 12, 7, 4 }, Ints(g.Screen, @"levelText: Level (\d+)"));
			g.End();
		}

		[Fact]
		public void StoryDialogue()
		{
			using var g = new Gabby(Done);
			g.Clicks("PlayButton", "DiaryButton", "Story1");
			const string first = "Mamiko, I have to go to the Lacrosse Club, okay. You just go home first.";
			// The dialogue types its text over time, so the first screen holds only a proper,
			// non-empty prefix of the first line; the next DialogueButton click completes the line
			// instead of advancing.
			string typed = g.Find(@"DialogueText: (.*)\n");
			Assert.True(typed.Length > 0 && typed.Length < first.Length && first.StartsWith(typed), typed);
			Assert.Contains("DialogueOwner: Gabby", g.Screen);
			string s = g.Do("show Dialogue");
			Assert.Contains("Background sprite=bg_classroom", s);
			Assert.Contains("GabbyAnimator anim=normal bicara", s);
			Assert.Contains("DialogueText: " + first + "\n", g.Click("DialogueButton"));
			// This second click is the one that moves to the next speaker, Mamiko.
			g.Click("DialogueButton");
			Assert.Contains("DialogueOwner: Mamiko", g.Screen);
			Assert.Contains("MamikoAnimator anim=happy bicara", g.Do("show Dialogue"));
			g.Until("click DialogueButton", "AcceptStoryButton");
			Assert.Contains("ConfirmationText: Want to accept this task?", g.Screen);
			// Rejecting returns to the story list; reopening Story1 and pressing Skip jumps
			// straight to the confirmation with no DialogueButton left on screen.
			Assert.StartsWith("== StoryScene ==", g.Click("RejectStoryButton"));
			g.Clicks("Story1", "SkipButton");
			Assert.Contains("ConfirmationText: Want to accept this task?", g.Screen);
			Assert.DoesNotContain("DialogueButton", g.Screen);
			Assert.StartsWith("== Main ==", g.Click("AcceptStoryButton"));
			Assert.Contains("CurrentActivityText: Ongoing activity : / Lacrosse Club Activities", g.Screen);
			g.End();
		}

		[Fact]
		public void DressUp()
		{
			using var g = new Gabby(Done);
			g.Clicks("PlayButton", "ClosetButton");
			Assert.Contains("ScreenshotButton", g.Screen);
			Assert.DoesNotContain("CurrentActivityText", g.Screen);
			// Both pickers are opened through a direct method call, then the screen expects both
			// at x 500, the same position a closed picker shows further down.
			g.Do("call SidePanelManager.panelClick TopPicker");
			g.Do("call SidePanelManager.panelClick BottomPicker");
			Assert.Contains("TopPicker: Top pos=(500, 0, 0)", g.Do("show SidePanel"));
			Assert.Contains("BottomPicker: Bottom pos=(500, 0, 0)", g.Screen);
			g.Clicks("MapButton", "DiaryButton");
			// Accepting a story replaces the screenshot button with the current-activity line in
			// the closet.
			g.Story(0);
			Assert.Contains("CurrentActivityText: Ongoing activity : / New Semester Day", g.Screen);
			Assert.DoesNotContain("ScreenshotButton", g.Screen);
			g.Clicks("CupboardButton", "TopButton");
			Assert.Contains("HideButton [button]", g.Screen);
			// An open picker shows at x 314; choosing an item and pressing HideButton brings it
			// back to 500.
			Assert.Contains("TopPicker: Top pos=(314, 0, 0)", g.Do("show SidePanel"));
			g.Click(g.Find(@"(ItemPickerButton#\d+) \[button\]: White School Blouse"));
			g.Click("HideButton");
			Assert.DoesNotContain("HideButton", g.Screen);
			Assert.Contains("TopPicker: Top pos=(500, 0, 0)", g.Do("show SidePanel"));
			// White School Blouse was already chosen above, so wearing bottom01 leaves top01 on as
			// well.
			g.Wear("bottom01");
			string s = g.Do("show Gabby");
			Assert.Contains("Top sprite=Items/top01", s);
			Assert.Contains("Bottom sprite=Items/bottom01", s);
			// After SwitchButton a dress replaces both top and bottom, and wearing a top again
			// removes the dress.
			g.Click("SwitchButton");
			g.Wear("dress01");
			s = g.Do("show Gabby");
			Assert.Contains("Dress sprite=Items/dress01", s);
			Assert.DoesNotContain("Top sprite", s);
			Assert.DoesNotContain("Bottom sprite", s);
			g.Wear("top01");
			s = g.Do("show Gabby");
			Assert.DoesNotContain("Dress sprite", s);
			Assert.Contains("Top sprite=Items/top01", s);
			g.End();
		}

		[Fact]
		public void Judging()
		{
			using var g = new Gabby(Done);
			g.Click("PlayButton");
			g.Story(0);
			g.Wear("top01");
			// With only a top worn, judging is refused: the screen stays on Main and shows the
			// dressing notice until it is closed.
			g.Click("JudgeButton");
			Assert.StartsWith("== Main ==", g.Screen);
			Assert.Contains("RequiredDressingText: Please wear complete clothes before you go!", g.Screen);
			Assert.DoesNotContain("RequiredDressingText", g.Click("RequiredDressingCloseButton"));
			// Top, bottom and shoes together are enough for the judging scene to open.
			g.Wear("bottom01", "shoes01");
			g.Click("JudgeButton");
			Assert.StartsWith("== JudgingScene ==", g.Screen);
			string s = g.Do("show Judging");
			Assert.Contains("Background sprite=bg_classroom", s);
			Assert.Contains("Judge sprite=mamiko_Silver", s);
			g.Until("click DialogueButton", "GainedFriendshipPointButton");
			// Coins and friendship gain are read from the result screen and checked against bounds
			// instead of fixed values; the same numbers then drive every later assertion.
			int coins = g.Num(@"YOU GOT (\d+) COINS"), level = g.Num(@"INCREASED BY :\s+(\d+)");
			Assert.InRange(coins, 400, 599);
			Assert.InRange(level, 2, 4);
			Assert.Contains("SilverHeartMedal sprite=silverMedalSprite", g.Do("show Judging"));
			g.Click("GainedFriendshipPointButton");
			Assert.Contains("AchievementPopUpText: COMPLETE 1 TASK", g.Screen);
			Assert.StartsWith("== Map ==", g.Click("AchievementPopUpButton"));
			// A fresh save is expected to hold 8000 coins, so the map total is 8000 plus the
			// reward; friendship points equal the gain because none were seeded.
			Assert.Equal(8000 + coins, g.Coins);
			Assert.Equal(level, g.Num(@"FriendshipPoints: (\d+)"));
			g.Restart();
			g.Clicks("PlayButton", "DiaryButton");
			Assert.Equal(8000 + coins, g.Coins);
			Assert.Contains("medal sprite=silver", g.Do("show StoryPage1"));
			// Mamiko's level after the restart must be the starting level 1 plus the gain, read as
			// the first levelText entry.
			Assert.Equal(1 + level, Ints(g.Click("LevelCheckButton"), @"levelText: Level (\d+)")[0]);
			g.End();
		}

		[Fact]
		public void Shop()
		{
			using var g = new Gabby(Done, "coins=8000");
			g.Clicks("PlayButton", "ShopButton");
			Assert.Contains("Welcome to the store. / My name is Janice.", g.Click("JaniceButton"));
			// The category menu must list all eight categories with matching labels before any
			// category is opened.
			foreach (string c in new[] { "Hair", "Dress", "Top", "Bottom", "Outer", "Socks", "Shoes", "Accessories" })
				Assert.Contains(c + "CategoryButton [button]\n  Label: " + c + "\n", g.Screen);
			foreach (string c in new[] { "Hair", "Dress", "Top", "Bottom", "Outer", "Socks", "Shoes", "Accessories" }) {
				// Hair is the first category shown, so NextButton is clicked only from the second
				// category on, walking the eight in this order.
				if (c != "Hair") g.Click("NextButton");
				Assert.Contains("ShopTitle: " + c + "\n", g.Screen);
				int[] prices = Ints(g.Screen, @"Price: (\d+)");
				// Every category needs at least two prices, listed in non-decreasing order.
				Assert.True(prices.Length >= 2 && prices.SequenceEqual(prices.OrderBy(x => x)), c + ": " + string.Join(",", prices));
			}
			// After the last category, Accessories, NextButton is disabled and its items, such as
			// Star Earrings, are on screen.
			Assert.Contains("NextButton [disabled]", g.Screen);
			Assert.Contains("Image: Star Earrings", g.Screen);
			Assert.Contains("Image: Pink Frill Blouse", g.Click("TopCategoryButton"));
			Assert.DoesNotContain("Image: Star Earrings", g.Screen);
			// The leading newline makes this match only a line that starts with BackButton, not
			// names that end in it; BackButton is printed only on the category menu.
			Assert.DoesNotContain("\nBackButton", g.Screen);
			Assert.DoesNotContain("Image: ", g.Click("CategoriesButton"));
			Assert.Contains("\nBackButton [button]", g.Screen);
			g.Click("TopCategoryButton");
			// The first Try on an unowned item puts it on Gabby and turns the button text into a
			// buy prompt; the second Try opens the purchase confirmation.
			Assert.Contains("TryText: Buy 1500", g.Try("Pink Frill Blouse"));
			Assert.Contains("Top sprite=Items/top03", g.Do("show Gabby"));
			Assert.Contains("This item is  \"Pink Frill Blouse\". / You can purchase this for 1500. / Tap the button to buy!", g.Click("JaniceButton"));
			g.Try("Pink Frill Blouse");
			Assert.Contains("ConfirmationText: [Pink Frill Blouse] /  / Do you want to buy this?", g.Screen);
			g.Click("ConfirmationYesButton");
			// 8000 minus the 1500 price gives 6500.
			Assert.Equal(6500, g.Coins);
			// The negative lookahead requires the bought item's entry to end without a TryButton
			// line, so an owned item cannot be tried or bought again.
			Assert.Matches(@"ShopItemButton#\d+ \[disabled\]\n  Image: Pink Frill Blouse\n  Price: 1500\n(?!  TryButton)", g.Screen);
			g.Clicks("CategoriesButton", "BackButton", "ClosetButton");
			Assert.Matches(@"ItemPickerButton#\d+ \[button\]: Pink Frill Blouse", g.Screen);
			Assert.Equal(6500, g.Coins);
			g.End();
			// Runs the game inside the test process, because the Items transform position is
			// engine state that the text screen does not print.
			using var ip = new InProcess(Done);
			ip.Do("click PlayButton");
			ip.Do("click ShopButton");
			UnityEngine.Transform items = UnityEngine.GameObject.Find("HairShop").transform.Find("Items");
			float y = items.position.y;
			ip.Do("click NextButton");
			ip.Do("click PrevButton");
			// Moving to the next category and back must return the hair items to exactly the same
			// y, compared as floats with no tolerance.
			Assert.Equal(y, items.position.y);
			ip.End();
		}

		[Fact]
		public void CoinPacks()
		{
			using var g = new Gabby(Done, "coins=8000");
			g.Clicks("PlayButton", "CoinShopButton");
			Assert.Contains("CoinPack1 [button]\n  coinText: 1000\n  priceText: $0.99\nCoinPack2 [button]\n  coinText: 3000\n  priceText: $2.99\n" +
				"CoinPack3 [button]\n  coinText: 7000\n  priceText: $5.99\nCoinPack4 [button]\n  coinText: 15000\n  priceText: $9.99\n", g.Screen);
			// Buying a pack is declined, so coins stay at 8000 both now and after the restart, and
			// the log records the failed purchase for coinpack3.
			g.Click("CoinPack3");
			Assert.Equal(8000, g.Coins);
			Assert.DoesNotContain("CoinPack1", g.Click("CloseIAPButton"));
			g.Restart();
			g.Click("PlayButton");
			Assert.Equal(8000, g.Coins);
			Assert.Contains("Purchase Failed : com.gabbysdiary2.coinpack3, PaymentDeclined", g.End());
		}

		[Fact]
		public void TopBarAndClock()
		{
			using var g = new Gabby(Done, "coins=1234", "friendshipPoint=56");
			g.Click("PlayButton");
			Assert.Equal(1234, g.Coins);
			Assert.Contains("FriendshipPoints: 56\n", g.Screen);
			// The Map shows the time under Time and the closet under Clock; both must be close to
			// the test machine's clock.
			NearNow(g.Find(@"Time: (\d\d:\d\d)\n"));
			g.Click("ClosetButton");
			NearNow(g.Find(@"Clock: (\d\d:\d\d)\n"));
			Assert.Equal(1234, g.Coins);
			g.End();
		}

		static void NearNow(string hhmm)
		{
			// Minutes between the shown time and now, taken both ways around midnight: for 23:59
			// shown at 00:00, d is 1439 and 1440 minus d is 1, so it passes the two-minute bound.
			double d = Math.Abs((TimeSpan.Parse(hhmm) - DateTime.Now.TimeOfDay).TotalMinutes);
			Assert.True(Math.Min(d, 1440 - d) < 2, hhmm);
		}

		[Fact]
		public void RewardedVideo()
		{
			using var g = new Gabby(Done, "coins=500");
			g.Clicks("PlayButton", "CinemaButton");
			Assert.Contains("WatchAdsText: DO YOU WANT TO WATCH VIDEO ADS? /  / REWARD : 100 COINS", g.Screen);
			Assert.DoesNotContain("WatchAdsText", g.Click("WatchAdsNoButton"));
			g.Clicks("CinemaButton", "WatchAdsYesButton");
			Assert.Contains("RewardText: CONGRATULATION! / YOU JUST GOT 100 COINS", g.Screen);
			Assert.DoesNotContain("WatchAdsText", g.Screen);
			// 500 seeded plus the 100-coin reward gives 600, which must still hold after the
			// restart.
			Assert.Equal(600, g.Coins);
			Assert.DoesNotContain("RewardText", g.Click("RewardCloseButton"));
			g.Restart();
			g.Click("PlayButton");
			Assert.Equal(600, g.Coins);
			g.End();
		}

		[Fact]
		public void InterstitialAfterJudging()
		{
			using var g = new Gabby(Done);
			g.Click("PlayButton");
			g.Story(0);
			// A dress and shoes are enough to pass the dressing check without a top or bottom.
			g.Wear("dress01", "shoes01");
			g.Judge();
			g.Click("GainedFriendshipPointButton");
			g.Click("AchievementPopUpButton");
			Assert.StartsWith("== Map ==", g.Screen);
			g.Clicks("DiaryButton", "StoryBackButton");
			string log = g.End();
			// Judging and the later diary trip must show the interstitial exactly once and log the
			// admob line exactly once, with the interstitial logged after the wardrobe reset line.
			Assert.Single(Regex.Matches(log, "Interstitial ad stand-in shown"));
			Assert.Single(Regex.Matches(log, "show admob ad"));
			Assert.True(log.IndexOf("Interstitial ad stand-in shown") > log.IndexOf("Reset Wardrobe"));
		}

		[Fact]
		public void Settings()
		{
			using var g = new Gabby(Done);
			g.Clicks("PlayButton", "SettingButton");
			string s = g.Do("show SettingPanel");
			// Sprite names are matched as the settings panel prints them; sound and music each
			// toggle their sprite and the muted state of the audio line.
			Assert.Contains("SoundButton [button] sprite=soundOnSprite", s);
			Assert.Contains("MusicButton [button] sprite=musifOnSprite", s);
			Assert.Contains("music: BGM_MainGamePlay; sound on", s);
			g.Clicks("SoundButton", "MusicButton");
			s = g.Do("show SettingPanel");
			Assert.Contains("SoundButton [button] sprite=soundOffSprite", s);
			Assert.Contains("MusicButton [button] sprite=musifOffSprite", s);
			Assert.Contains("music: BGM_MainGamePlay (muted); sound (muted)", s);
			// Turning music back on leaves sound muted, showing the two switches are independent.
			g.Click("MusicButton");
			s = g.Do("show SettingPanel");
			Assert.Contains("MusicButton [button] sprite=musifOnSprite", s);
			Assert.Contains("music: BGM_MainGamePlay; sound (muted)", s);
			Assert.Contains("CreditsText: Gabby's Diary 2", g.Click("CreditsButton"));
			Assert.DoesNotContain("CreditsText", g.Click("CreditsCloseButton"));
			// Help, Facebook and more-games clicks must leave the settings panel open; the
			// Facebook click is what logs the page URL checked at the end.
			g.Clicks("HelpButton", "FacebookButton", "SettingMoreGamesButton");
			Assert.Contains("SettingCloseButton", g.Screen);
			// ShowTutorialButton closes the settings panel and replays the last tutorial step,
			// which its own button dismisses.
			g.Click("ShowTutorialButton");
			Assert.DoesNotContain("SettingCloseButton", g.Screen);
			Assert.Contains("LastTutorialButton [button]", g.Screen);
			Assert.DoesNotContain("LastTutorialButton", g.Click("LastTutorialButton"));
			g.Clicks("SettingButton", "SettingCloseButton");
			Assert.DoesNotContain("SoundButton", g.Screen);
			Assert.Contains("Open URL fb://page/", g.End());
		}

		[Fact]
		public void ResetGame()
		{
			using var g = new Gabby(Done, "coins=5000", "coinsRecord=1000");
			g.Clicks("PlayButton", "SettingButton", "ResetButton");
			// Declining leaves the 5000 coins untouched; confirming expects 8250, which is the
			// fresh-save 8000 plus the 250 reward, and closes the settings panel.
			Assert.Contains("ResetConfirmationText: ARE YOU WANT TO RESET THE GAME TO GET 250 COINS?", g.Screen);
			Assert.DoesNotContain("ResetConfirmationText", g.Click("ResetNoButton"));
			Assert.Equal(5000, g.Coins);
			g.Click("ResetButton");
			g.Click("ResetYesButton");
			Assert.Contains("ResetCompleteText: YOU JUST RESET THE GAME. / YOU GOT 250 COINS", g.Screen);
			Assert.DoesNotContain("SettingCloseButton", g.Screen);
			Assert.Equal(8250, g.Coins);
			Assert.DoesNotContain("ResetCompleteText", g.Click("ResetCompleteCloseButton"));
			// Resetting unlocks achievement 8.
			Assert.Contains("Achievement8: Reset the Game (unlocked)", g.Click("AchievementButton"));
			g.End();
		}

		[Fact]
		public void MoreGames()
		{
			using var g = new Gabby(Done);
			g.Clicks("PlayButton", "MoreGamesButton");
			Assert.Contains("Gabby1Text: HAVE YOU PLAYED GABBY'S DIARY 1?\nGabbysDiary1Button [button]", g.Screen);
			// The Diary 1 button logs a market URL, checked in End()'s log below.
			g.Click("GabbysDiary1Button");
			Assert.DoesNotContain("Gabby1Text", g.Click("MoreGamesCloseButton"));
			Assert.Contains("Open URL market://details?id=", g.End());
		}

		[Fact]
		public void PhoneCall()
		{
			// The call costs friendship points: 120 seeded falls to 20, and Mamiko's level goes
			// from 1 to 6 with the gain of 5.
			using var g = new Gabby(Done, "friendshipPoint=120", "Level_Mamiko=1");
			g.Clicks("PlayButton", "PhoneButton", "CallButton");
			Assert.Contains("PhoneSpeaker: Gabby\nPhoneText: Dialogue Example 1\n", g.Screen);
			g.Click("PhoneNextButton");
			Assert.Contains("PhoneSpeaker: Mamiko\nPhoneText: Dialogue Example 2\n", g.Screen);
			g.Until("click PhoneNextButton", "SuccessText");
			Assert.Contains("SuccessText: Your friendship level increased by :  5", g.Screen);
			Assert.Contains("FriendshipPoints: 20\n", g.Screen);
			// One more PhoneNextButton click after the success text must not spend points again.
			Assert.Contains("FriendshipPoints: 20\n", g.Click("PhoneNextButton"));
			Assert.DoesNotContain("SuccessText", g.Click("SuccessCloseButton"));
			Assert.DoesNotContain("PhoneText", g.Click("PhoneCloseButton"));
			g.Restart();
			g.Clicks("PlayButton", "PhoneButton");
			Assert.Contains("FriendshipPoints: 20\n", g.Screen);
			// After the restart only Mamiko's level changed; the other two stay at 1.
			Assert.Equal(new[] { 6, 1, 1 }, Ints(g.Screen, @"levelText: Level (\d+)"));
			g.End();
		}

		[Fact]
		public void AchievementsScene()
		{
			// Two seeded flags must be the only unlocked achievements out of nine, spread over
			// three pages.
			using var g = new Gabby(Done, "achievement0=1", "achievement4=1");
			g.Clicks("PlayButton", "AchievementButton");
			Assert.Contains("Achievement0: Complete 1 task (unlocked)\n", g.Screen);
			Assert.Contains("Achievement4: Collect All Clothes (unlocked)\n", g.Screen);
			Assert.Equal(2, Regex.Matches(g.Screen, "unlocked").Count);
			Assert.Equal(9, Regex.Matches(g.Screen, @"Achievement\d: ").Count);
			// The previous button is absent on the first page and the next button on the last.
			Assert.DoesNotContain("AchievementPrevButton", g.Screen);
			string s = g.Do("show Achievements");
			Assert.Contains("AchievementPage1 sprite=page pos=(0, 0, 0)", s);
			Assert.Contains("Bullet1 sprite=activeSprite", s);
			g.Clicks("AchievementNextButton", "AchievementNextButton");
			Assert.DoesNotContain("AchievementNextButton", g.Screen);
			s = g.Do("show Achievements");
			Assert.Contains("AchievementPage3 sprite=page pos=(0, 0, 0)", s);
			Assert.Contains("Bullet3 sprite=activeSprite", s);
			g.Click("AchievementPrevButton");
			Assert.Contains("AchievementPage2 sprite=page pos=(0, 0, 0)", g.Do("show Achievements"));
			Assert.StartsWith("== Map ==", g.Click("AchievementBackButton"));
			g.End();
		}

		[Fact]
		public void Tutorial()
		{
			using var g = new Gabby();
			g.Click("PlayButton");
			Assert.Contains("TutorialText: This is Diary button.", g.Screen);
			Assert.DoesNotContain("ClosetButton", g.Screen);
			// During the tutorial, buttons outside the current step do nothing: ShopButton keeps
			// the Map, Story1 keeps the story list, and RejectStoryButton keeps the dialogue
			// scene.
			Assert.StartsWith("== Map ==", g.Click("ShopButton"));
			Assert.Contains("TutorialText: Select this task!", g.Click("DiaryButton"));
			Assert.StartsWith("== StoryScene ==", g.Click("Story1"));
			Assert.Contains("TutorialText: Tap on this dialogue button", g.Click("Story0"));
			// The tutorial hides Skip, so the dialogue must be clicked through.
			Assert.DoesNotContain("SkipButton", g.Screen);
			g.Until("click DialogueButton", "AcceptStoryButton");
			Assert.StartsWith("== DialogueScene ==", g.Click("RejectStoryButton"));
			Assert.Contains("TutorialText: This is your wardrobe.", g.Click("AcceptStoryButton"));
			Assert.DoesNotContain("MapButton", g.Screen);
			// Each pair is a click followed by text the next tutorial message must contain;
			// DressButton is a wrong choice, so the message still asks for the Top category.
			foreach (var (click, next) in new[] { ("CupboardButton", "Top category"), ("DressButton", "Top category"), ("TopButton", "Tap to use this item"),
				("White School Blouse", "close the selected category"), ("HideButton", "select Bottom category"), ("BottomButton", "Tap to use item"),
				("Plaid School Skirt", "Close selected category!"), ("HideButton", "open Shoes category"), ("ShoesButton", "Tap to use item"),
				("Canvas Sneakers", "Close selected category!"), ("HideButton", "close your wardrobe"), ("CupboardButton", "go to current activity") }) {
				// Names ending in Button are clicked directly; any other entry is an item name
				// turned into its picker button id via Find.
				g.Click(click.EndsWith("Button") ? click : g.Find(@"(ItemPickerButton#\d+) \[button\]: " + click));
				Assert.Contains(next, g.Find(@"TutorialText: (.*)\n"));
			}
			Assert.StartsWith("== JudgingScene ==", g.Click("JudgeButton"));
			g.Until("click DialogueButton", "GainedFriendshipPointButton");
			g.Clicks("GainedFriendshipPointButton", "AchievementPopUpButton");
			Assert.StartsWith("== Map ==", g.Screen);
			Assert.Contains("LastTutorialButton [button]", g.Screen);
			Assert.Contains("ClosetButton [button]", g.Screen);
			// After the tutorial the closet button appears, and once the last tutorial button is
			// dismissed no tutorial text returns after a restart.
			Assert.DoesNotContain("LastTutorialButton", g.Click("LastTutorialButton"));
			g.Restart();
			g.Click("PlayButton");
			Assert.DoesNotContain("Tutorial", g.Screen);
			Assert.Contains("ClosetButton [button]", g.Screen);
			Assert.Contains("StoryBackButton [button]", g.Click("DiaryButton"));
			Assert.Contains("medal sprite=silver", g.Do("show StoryPage1"));
			g.End();
		}

		[Fact]
		public void Saving()
		{
			using var g = new Gabby(Done, "coins=3000", "friendshipPoint=100");
			g.Click("PlayButton");
			g.Story(0);
			g.Wear("top01", "bottom01", "shoes01");
			g.Judge();
			// Expected values after the restart: coins are the seed plus the reward, Mamiko's
			// level is 1 plus the gain, and friendship points are 100 plus the gain.
			int coins = 3000 + g.Num(@"YOU GOT (\d+) COINS"), level = 1 + g.Num(@"INCREASED BY :\s+(\d+)"), points = 100 + level - 1;
			g.Clicks("GainedFriendshipPointButton", "AchievementPopUpButton", "ShopButton");
			// The first Try wears the hair and the second opens the confirmation; the assertions
			// below expect it to cost 900.
			g.Try("Sporty Twin Tails");
			g.Try("Sporty Twin Tails");
			g.Clicks("ConfirmationYesButton", "BackButton");
			Assert.Equal(coins - 900, g.Coins);
			g.Restart();
			Assert.DoesNotContain("Tutorial", g.Click("PlayButton"));
			Assert.Equal(coins - 900, g.Coins);
			Assert.Contains("FriendshipPoints: " + points + "\n", g.Screen);
			Assert.Equal(level, Ints(g.Click("PhoneButton"), @"levelText: Level (\d+)")[0]);
			g.Clicks("LevelCloseButton", "DiaryButton");
			Assert.Contains("medal sprite=silver", g.Do("show StoryPage1"));
			g.Clicks("StoryBackButton", "ClosetButton");
			// The bought item must appear in the closet picker after the restart.
			Assert.Matches(@"ItemPickerButton#\d+ \[button\]: Sporty Twin Tails", g.Screen);
			Assert.Contains("Achievement0: Complete 1 task (unlocked)", g.Clicks("MapButton", "AchievementButton"));
			g.End();
		}

		[Fact]
		public void Screenshot()
		{
			using var g = new Gabby(Done);
			g.Clicks("PlayButton", "ClosetButton", "ScreenshotButton");
			// The screenshot is saved to an album folder inside the test's data directory, holding
			// exactly one file whose name starts with GB2_ and ends in .jpg.
			string album = Path.Combine(g.Dir, "Gabbys Diary 2");
			Assert.True(Directory.Exists(album));
			Assert.Matches(@"^GB2_.*\.jpg$", Path.GetFileName(Assert.Single(Directory.GetFiles(album))));
			Assert.Contains("Screenshot saved to", g.End());
		}
	}
}
