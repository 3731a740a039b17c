/*
 * Builds the map scene: buttons that move to other registered scenes by name, and hidden panels
 * for the phone, rewards, more games, reset, settings and friendship levels. Each panel's buttons
 * are wired to MapSceneScript or to the panel's own script. The settings button starts as a bare
 * Button and is wired only once its SettingPanel exists. The level check panel is built without a
 * parent and then moved under the map.
 */
using UnityEngine;
using UnityEngine.UI;
using static Host.Build;

namespace Host
{
	public static partial class Scenes
	{
		static void Map()
		{
			AddLanguage();
			TopBar();
			MapSceneScript map = Add<MapSceneScript>("Map");
			Transform m = map.transform;
			map.diaryButton = Btn("DiaryButton", m, map, "GotoDiary");
			// The strings passed to Goto are scene names from Scenes.Register: Main is the closet,
			// while Shop and AchievementScene are their own scenes.
			map.closetButton = Btn("ClosetButton", m, map, "Goto", "Main");
			Btn("ShopButton", m, map, "Goto", "Shop");
			Btn("AchievementButton", m, map, "Goto", "AchievementScene");
			Btn("CinemaButton", m, map, "GotoCinema");
			map.levelCheckButton = Btn("PhoneButton", m, map, "OpenPhonePanel");
			map.moreGamesButton = Btn("MoreGamesButton", m, map, "OpenMoreGamesPanel");
			// It has no handler yet; On wires it to the SettingPanel once that panel is created
			// further down.
			map.settingButton = Add<Button>("SettingButton", m);

			map.phonePanel = Obj("PhonePanel", m, false).GetComponent<RectTransform>();
			map.dialogueText = Label("PhonePanelText", map.phonePanel);
			map.dialogueButton = Btn("PhonePanelNextButton", map.phonePanel, map, "OnDialogueButtonClick");
			Btn("PhonePanelCloseButton", map.phonePanel, map, "ClosePhonePanel");
			map.congratulationPanel = Obj("CongratulationPanel", m, false).GetComponent<RectTransform>();
			Btn("BackToMapButton", map.congratulationPanel, map, "BackToMap");

			map.WatchAdsConfirmationPanel = Obj("WatchAdsPanel", m, false).GetComponent<RectTransform>();
			map.watchAdsText = Label("WatchAdsText", map.WatchAdsConfirmationPanel);
			Btn("WatchAdsYesButton", map.WatchAdsConfirmationPanel, map, "WatchAds");
			Btn("WatchAdsNoButton", map.WatchAdsConfirmationPanel, map, "HideWatchAdsConfirmation");
			map.WatchAdsRewardPanel = Obj("RewardPanel", m, false).GetComponent<RectTransform>();
			map.rewardText = Label("RewardText", map.WatchAdsRewardPanel);
			Btn("RewardCloseButton", map.WatchAdsRewardPanel, map, "HideAdsReward");

			map.moregamesPanel = Obj("MoreGamesPanel", m, false).GetComponent<RectTransform>();
			map.gabby1Text = Label("Gabby1Text", map.moregamesPanel);
			Btn("GabbysDiary1Button", map.moregamesPanel, map, "GotoGabbyDiary1");
			Btn("MoreGamesCloseButton", map.moregamesPanel, map, "HideMoreGamesPanel");

			map.resetConfirmationPanel = Obj("ResetConfirmationPanel", m, false).GetComponent<RectTransform>();
			map.resetConfirmationText = Label("ResetConfirmationText", map.resetConfirmationPanel);
			Btn("ResetYesButton", map.resetConfirmationPanel, map, "ResetGame");
			Btn("ResetNoButton", map.resetConfirmationPanel, map, "HideResetConfirmation");
			map.resetGameComplete = Obj("ResetCompletePanel", m, false).GetComponent<RectTransform>();
			map.resetGameCompleteText = Label("ResetCompleteText", map.resetGameComplete);
			Btn("ResetCompleteCloseButton", map.resetGameComplete, map, "HideResetGameComplete");

			SettingPanel settings = Add<SettingPanel>("SettingPanel", m, false);
			map.settingPanel = settings.GetComponent<RectTransform>();
			On(map.settingButton, settings, "OpenPanel");
			Transform s = settings.transform;
			settings.closeButton = Btn("SettingCloseButton", s, settings, "ClosePanel");
			settings.soundButton = Btn("SoundButton", s, settings, "ToggleSound");
			settings.musicButton = Btn("MusicButton", s, settings, "ToggleMusic");
			settings.creditsButton = Btn("CreditsButton", s, settings, "OpenCreditPanel");
			settings.helpButton = Btn("HelpButton", s, settings, "Help");
			settings.facebookButton = Btn("FacebookButton", s, settings, "GotoFacebook");
			settings.moreGamesButton = Btn("SettingMoreGamesButton", s, settings, "MoreGames");
			// These two sit inside the settings panel but call the map script, because the reset
			// confirmation panels belong to the map.
			Btn("ShowTutorialButton", s, map, "SHowTutorial");
			Btn("ResetButton", s, map, "ShowResetConfirmation");
			settings.creditsPanel = Obj("CreditsPanel", s).GetComponent<RectTransform>();
			Label("CreditsText", settings.creditsPanel, "Gabby's Diary 2");
			settings.creditsCloseButton = Btn("CreditsCloseButton", settings.creditsPanel, settings, "CloseCreditsPanel");
			Fill(settings);

			PhoneDialogue phone = Add<PhoneDialogue>("PhoneDialoguePanel", m, false);
			map.phoneDialoguePanel = phone.GetComponent<RectTransform>();
			phone.dialogueOwner = Label("PhoneSpeaker", phone.transform);
			phone.dialogueText = Label("PhoneText", phone.transform);
			Btn("PhoneNextButton", phone.transform, phone, "DialogueButtonClick");
			// The close button goes to the map, while the next button and the success panel go
			// through PhoneDialogue.
			Btn("PhoneCloseButton", phone.transform, map, "CloseDialoguePanel");
			phone.successTransform = Obj("SuccessPanel", phone.transform, false).transform;
			phone.successText = Label("SuccessText", phone.successTransform);
			Btn("SuccessCloseButton", phone.successTransform, phone, "HideSuccessTransform");

			// Passing the phone dialogue adds the CallButton that opens it. SetParent with false
			// keeps the panel's local layout when it moves under the map.
			LevelCheck check = LevelCheckPanel(true, phone);
			check.transform.SetParent(m, false);
			map.levelCheck = check.GetComponent<RectTransform>();
		}
	}
}
