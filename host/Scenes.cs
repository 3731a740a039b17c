/*
 * Maps each scene name the scripts load to the builder that creates it, and pairs two resource
 * paths with prefab builders. The other methods build parts that several scenes share: the
 * language object, the dressed model, the top bar with its coin packs, page indicators and the
 * friendship levels panel. The welcome scene is built here too, together with the objects that are
 * kept across scenes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandIn;
using static Host.Build;

namespace Host
{
	// One builder for each scene that the scripts load, and the pieces that several scenes share.
	public static partial class Scenes
	{
		public static void Register()
		{
			// These names must match the strings the scripts pass when changing scene; the closet
			// is registered as Main.
			Engine.RegisterScene("WelcomeScene", Welcome);
			Engine.RegisterScene("Map", Map);
			Engine.RegisterScene("StoryScene", Story);
			Engine.RegisterScene("DialogueScene", Dialogue);
			Engine.RegisterScene("Main", Closet);
			Engine.RegisterScene("JudgingScene", Judging);
			Engine.RegisterScene("Shop", Shop);
			Engine.RegisterScene("AchievementScene", Achievements);
			// Prefab paths are paired with builder methods in the same way as the scene names
			// above.
			Engine.RegisterPrefab("Prefabs/ui/shop/ShopItemButton", ShopItemButtonPrefab);
			Engine.RegisterPrefab("Prefabs/ui/itempicker/ItemPickerButton", ItemPickerButtonPrefab);
		}

		// built first in every scene: the scripts' Awake reads GameLanguage.instance
		static void AddLanguage()
		{
			Add<GameLanguage>("GameLanguage");
		}

		// Gabby, with a sprite layer for each wardrobe slot
		static Model Gabby()
		{
			Model model = Add<Model>("Gabby");
			// Fifteen slots for type codes 0 to 14, with slot 0 left null. Each layer's
			// sortingOrder equals its code, so higher codes draw over lower ones.
			model.layers = new SpriteRenderer[15];
			for (int i = 1; i < 15; i++) {
				model.layers[i] = Add<SpriteRenderer>(((ItemType)i).ToText(), model.transform);
				model.layers[i].sortingOrder = i;
			}
			return model;
		}

		static TopBar TopBar()
		{
			TopBar bar = Add<TopBar>("TopBar");
			bar.coinText = Label("Coins", bar.transform);
			bar.pointText = Label("FriendshipPoints", bar.transform);
			bar.timeText = Label("Time", bar.transform);
			Btn("CoinShopButton", bar.transform, bar, "OpenIAPPanel");
			bar.IAPPanel = Obj("IAPPanel", bar.transform, false).transform;
			// Four coin packs, codes 1 to 4. Each is filled before its Button is added and pointed
			// at that pack's own CoinButtonClick.
			for (int code = 1; code <= 4; code++) {
				CoinPackButton pack = Add<CoinPackButton>("CoinPack" + code, bar.IAPPanel);
				pack.code = code;
				Fill(pack);
				On(pack.gameObject.AddComponent<Button>(), pack, "CoinButtonClick");
			}
			Btn("CloseIAPButton", bar.IAPPanel, bar, "CloseIAPPanel");
			return bar;
		}

		static PageIndicator Pages(string name, Transform parent, int count)
		{
			// The indicator is built inactive and switched on only after every bullet is in place,
			// so its scripts wake up with all bullets already set.
			GameObject go = Obj(name, parent, false);
			PageIndicator indicator = go.AddComponent<PageIndicator>();
			indicator.pageCount = count;
			for (int i = 1; i <= count; i++) {
				Image bullet = Add<Image>("Bullet" + i, go.transform);
				Fill(bullet.gameObject.AddComponent<PageBullet>());
				// The bullets are handed to the indicator under the names bullet1 up to bulletN,
				// so a count of 3 sets bullet1 to bullet3.
				Set(indicator, "bullet" + i, bullet);
			}
			go.SetActive(true);
			return indicator;
		}

		// the friendship levels panel (inactive until opened); at the map it also has the call button
		static LevelCheck LevelCheckPanel(bool atMap, PhoneDialogue phone)
		{
			LevelCheck check = Add<LevelCheck>("LevelCheck", null, false);
			check.atMap = atMap;
			check.pageIndicatorGO = Pages("LevelPages", check.transform, 2).transform;
			check.group1 = Obj("Group1", check.transform).GetComponent<RectTransform>();
			check.group2 = Obj("Group2", check.transform).GetComponent<RectTransform>();
			check.group2.anchoredPosition = new Vector2(700, 0);
			for (int code = 1; code <= 5; code++) {
				// Friends 1 to 3 go into group1, and 4 and 5 into group2, which starts 700 units
				// to the right as the second of the two pages.
				CharacterBar bar = Add<CharacterBar>(((Friend)code).ToString(), code <= 3 ? check.group1 : check.group2);
				bar.characterCode = code;
				Add<Image>("Portrait", bar.transform);
				Image blueBar = Add<Image>("Bar", bar.transform);
				blueBar.sprite = Resources.Load<Sprite>("blueBar");
				bar.movedBar = blueBar.GetComponent<RectTransform>();
				Fill(bar);
			}
			check.nextButton = Btn("LevelNextButton", check.transform, check, "changePage", 1);
			check.prevButton = Btn("LevelPrevButton", check.transform, check, "changePage", -1, false);
			Btn("LevelCloseButton", check.transform, check, "Close");
			// Only the map passes a phone dialogue, so only there does the panel get a call
			// button.
			if (phone != null) Btn("CallButton", check.transform, phone, "OpenPhoneDialoguePanel");
			return check;
		}

		static void Welcome()
		{
			// Persistent runs only here and before anything else, so the sound, fader, tutorial,
			// ads and purchase objects are made once, ahead of the welcome script.
			Persistent();
			AddLanguage();
			WelcomeSceneScript w = Add<WelcomeSceneScript>("Welcome");
			w.playButton = Btn("PlayButton", w.transform, w, "GotoMainScene");
			w.login = Btn("LoginButton", w.transform, w, "Login");
			w.logout = Btn("LogoutButton", w.transform, w, "Logout");
			w.languageSelect = Btn("LanguageButton", w.transform, w, "ShowLanguageList");
			w.dropdownImage = Add<Image>("LanguageList", w.transform);
			w.englishButton = LanguageButton("EnglishButton", w, Language.ENGLISH);
			w.bahasaButton = LanguageButton("BahasaButton", w, Language.INDONESIA);
			w.dutchButton = LanguageButton("DutchButton", w, Language.DUTCH);
			w.tapToStart = Obj("TapToStart", w.transform);
			w.tapToStart.AddComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("tapToStart");
		}

		static Button LanguageButton(string name, WelcomeSceneScript w, int code)
		{
			// The same code goes to ChangeLanguage as its argument and to the LanguageSubButton,
			// which ties each entry to its highlight.
			Button b = Btn(name, w.dropdownImage.transform, w, "ChangeLanguage", code);
			LanguageSubButton sub = b.gameObject.AddComponent<LanguageSubButton>();
			sub.code = code;
			sub.highlight = Add<Image>("Selected", b.transform);
			sub.highlight.sprite = Resources.Load<Sprite>("languageHighlight");
			return b;
		}

		// the objects kept across scenes (DontDestroyOnLoad), built with the welcome screen
		static void Persistent()
		{
			SoundManager sound = Add<SoundManager>("SoundManager");
			// Both AudioSources sit on one object: the first added is the effects source, the
			// second the looping music source that Screen reports.
			sound.efxSource = sound.gameObject.AddComponent<AudioSource>();
			sound.musicSource = sound.gameObject.AddComponent<AudioSource>();
			sound.musicSource.loop = true;
			Fill(sound);

			ScreenFader fader = Add<ScreenFader>("ScreenFader");
			Fill(fader);

			Tutorial tutorial = Add<Tutorial>("Tutorial");
			tutorial.arrow = Add<Image>("TutorialArrow", tutorial.transform, false);
			tutorial.arrow.sprite = Resources.Load<Sprite>("tutorialArrow");
			tutorial.arrow.gameObject.AddComponent<TutorialArrow>();
			tutorial.tutorialBox = Add<Image>("TutorialBox", tutorial.transform, false);
			tutorial.tutorialBox.sprite = Resources.Load<Sprite>("tutorialBox");
			tutorial.tutorialText = Label("TutorialText", tutorial.tutorialBox.transform);
			tutorial.highlighter = Add<Image>("Highlighter", tutorial.transform, false);
			tutorial.lastTutorialButton = Btn("LastTutorialButton", tutorial.transform, tutorial, "HideLastTutorial", null, false);
			Fill(tutorial);

			UnityAdsHandler ads = Add<UnityAdsHandler>("UnityAdsHandler");
			Set(ads, "androidGameId", "1000001");
			Set(ads, "iosGameId", "1000002");

			Add<Purchaser>("Purchaser");
		}
	}
}
