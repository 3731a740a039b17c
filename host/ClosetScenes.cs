/*
 * Builds the closet, judging and shop scenes, plus the two item-button prefabs. Each builder
 * creates the scene's objects with the Build helpers and stores the references the game scripts
 * need in their public fields. It wires each button by string to a method on a target script.
 * AddLanguage comes first in every scene builder. The helper behaviours WardrobeLabel and ItemName
 * fill in their text at Start, from the language and the item data.
 */
using UnityEngine;
using UnityEngine.UI;
using static Host.Build;

namespace Host
{
	public static partial class Scenes
	{
		// the closet: Gabby, the wardrobe side panel with a picker per category, the play buttons and the clock
		static void Closet()
		{
			AddLanguage();
			Model model = Gabby();
			TopBar();
			GamePlayScene play = Add<GamePlayScene>("GamePlay");
			Transform p = play.transform;
			GameButtonManager buttons = Add<GameButtonManager>("GameButtonManager");
			// The map and shop buttons go through GameButtonManager, while the story, judge,
			// switch and screenshot buttons call methods on the GamePlayScene itself.
			play.mapButton = Btn("MapButton", p, buttons, "GotoMap");
			play.shopButton = Btn("ShopButton", p, buttons, "GotoShop");
			play.storyButton = Btn("StoryButton", p, play, "GotoStoryScene");
			play.judgeButton = Btn("JudgeButton", p, play, "Judge");
			Btn("SwitchButton", p, play, "SwitchClothesOrder");
			play.screenShotButton = Btn("ScreenshotButton", p, play, "TakeScreenshot");
			play.currentActivity = Add<Image>("CurrentActivity", p);
			Label("CurrentActivityText", play.currentActivity.transform);
			play.requiredDressingPanel = Obj("RequiredDressingPanel", p, false).GetComponent<RectTransform>();
			play.requiredDressingText = Label("RequiredDressingText", play.requiredDressingPanel);
			Btn("RequiredDressingCloseButton", play.requiredDressingPanel, play, "HideRequiredDressingPanel");

			SidePanelManager side = Add<SidePanelManager>("SidePanel");
			Transform s = side.transform;
			side.gabby = model.gameObject;
			Btn("CupboardButton", s, side, "CupboardClick");
			side.dressSelectionPanel = Obj("DressSelectionPanel", s);
			// The selection panel and every picker share the anchored position (500, 0) under the
			// same parent, so a picker opened through showSubPanel takes the place of the category
			// list.
			side.dressSelectionPanel.GetComponent<RectTransform>().anchoredPosition = new Vector2(500, 0);
			side.hideButton = Btn("HideButton", s, side, "Close", null, false).gameObject;
			// Indexed by item type code, so slot 0 stays null. Codes 1 to 8 each get a picker, but
			// only codes 1, 2, 3, 4 and 7 are copied into named fields below. The other pickers
			// are reached only through their category buttons.
			var pickers = new GameObject[9];
			for (int code = 1; code <= 8; code++) {
				string type = ((ItemType)code).ToText();
				ItemPicker picker = Add<ItemPicker>(type + "Picker", s);
				picker.typeCode = code;
				picker.GetComponent<RectTransform>().anchoredPosition = new Vector2(500, 0);
				// WardrobeLabel reads a Text on its own object in Start, so each picker and
				// category button gets one next to it.
				picker.gameObject.AddComponent<Text>();
				picker.gameObject.AddComponent<WardrobeLabel>().type = (ItemType)code;
				ScrollRect scroll = Add<ScrollRect>("Scroll View", picker.transform);
				// The ScrollRect's content and the picker's content are the same RectTransform, so
				// whatever the picker puts there scrolls with the view.
				picker.pickerContent = scroll.content = Obj("Content", scroll.transform).GetComponent<RectTransform>();
				pickers[code] = picker.gameObject;
				// Each category button passes its picker's GameObject to showSubPanel; for code 7
				// that is pickers[7], the same object that is stored as shoesPicker.
				Button b = Btn(type + "Button", side.dressSelectionPanel.transform, side, "showSubPanel", picker.gameObject);
				b.gameObject.AddComponent<Text>();
				b.gameObject.AddComponent<WardrobeLabel>().type = (ItemType)code;
			}
			side.hairPicker = pickers[1];
			side.dressPicker = pickers[2];
			side.topPicker = pickers[3];
			side.bottomPicker = pickers[4];
			side.shoesPicker = pickers[7];

			Obj("Clock").AddComponent<Text>().gameObject.AddComponent<TimeViewer>();
		}

		// a closet category's label, in the scene's language
		class WardrobeLabel : MonoBehaviour
		{
			/// <summary>
			/// Set by Closet right after AddComponent; Start reads it later, so the assignment is
			/// in place by then.
			/// </summary>
			public ItemType type;

			void Start()
			{
				GetComponent<Text>().text = GameLanguage.instance.GetWardrobeText(type);
			}
		}

		// an item button's name as text, where the game shows its icon
		class ItemName : MonoBehaviour
		{
			void Start()
			{
				// On a picker button, the item is looked up by the button's type and id. Otherwise
				// the component must sit on the Image child of a shop button, as
				// ShopItemButtonPrefab builds it, and the item comes from that parent.
				ItemPickerButton p = GetComponent<ItemPickerButton>();
				Item item = p != null ? ItemManager.Current.GetItem(p.type, p.id) : transform.parent.GetComponent<ShopItemButton>().thisItem;
				// An item that is not found shows as empty text instead of throwing.
				GetComponent<Text>().text = item != null ? item.name : "";
			}
		}

		/// <summary>
		/// ItemName sits on the same object as ItemPickerButton, so its lookup takes the picker
		/// branch.
		/// </summary>
		static GameObject ItemPickerButtonPrefab()
		{
			GameObject go = Obj("ItemPickerButton");
			go.AddComponent<Image>();
			go.AddComponent<ItemPickerButton>();
			go.AddComponent<Text>();
			go.AddComponent<ItemName>();
			return go;
		}

		// the friend's verdict on the outfit: reactions, the result dialog and medal, the achievement pop-up
		static void Judging()
		{
			AddLanguage();
			Model model = Gabby();
			TopBar();
			JudgingSceneScript j = Add<JudgingSceneScript>("Judging");
			Transform t = j.transform;
			j.Gabby = model.transform;
			j.bg = Add<SpriteRenderer>("Background", t);
			j.judgeImage = Add<Image>("Judge", t);
			j.bryanAnim = Add<Animator>("Bryan", t, false);
			j.kaoruAnim = Add<Animator>("Kaoru", t, false);
			j.dialogueButton = Btn("DialogueButton", t, j, "DialogueButtonClick");
			j.dialogueText = Label("DialogueText", j.dialogueButton.transform);
			j.gainedFriendshipPointDialog = Btn("GainedFriendshipPointButton", t, j, "GotoMainScene", null, false);
			j.gainedFriendshipPointText = Label("GainedFriendshipPointText", j.gainedFriendshipPointDialog.transform);
			// The medals are children of Result, so Screen lists them only while both Result and
			// the medal itself are active.
			j.resultAnimParent = Obj("Result", t, false);
			Transform r = j.resultAnimParent.transform;
			j.medal = Add<Image>("Medal", r);
			j.goldAnim = Obj("GoldenHeartMedal", r, false);
			j.silverAnim = Obj("SilverHeartMedal", r, false);
			j.bronzeAnim = Obj("BronzeHeartMedal", r, false);
			j.unkoAnim = Obj("UnkoMedal", r, false);
			j.achievementPopUp = Obj("AchievementPopUp", t, false).GetComponent<RectTransform>();
			j.achievementPopUpText = Label("AchievementPopUpText", j.achievementPopUp);
			Btn("AchievementPopUpButton", j.achievementPopUp, j, "GotoMainScene");
			// Fill runs before the medal Images are made, so the sprites read from j's medal
			// sprite fields are the ones Fill left there.
			Fill(j);
			j.goldAnim.AddComponent<Image>().sprite = j.goldMedalSprite;
			j.silverAnim.AddComponent<Image>().sprite = j.silverMedalSprite;
			j.bronzeAnim.AddComponent<Image>().sprite = j.bronzeMedalSprite;
			j.unkoAnim.AddComponent<Image>().sprite = j.unkoMedalSprite;
		}

		// Janice's shop: category box, a page per category with its item generator, the buy and alert panels
		static void Shop()
		{
			AddLanguage();
			Gabby();
			TopBar();
			ShopSceneScript shop = Add<ShopSceneScript>("Shop");
			Transform t = shop.transform;
			shop.backButton = Btn("BackButton", t, shop, "BackButtonClick");
			// MovePage gets a step of 1 or -1, the same convention changePage uses in the other
			// paged scenes.
			shop.nextButton = Btn("NextButton", t, shop, "MovePage", 1);
			shop.prevButton = Btn("PrevButton", t, shop, "MovePage", -1);
			shop.shopTitleText = Label("ShopTitle", t);
			shop.categoryButton = Btn("CategoriesButton", t, shop, "BackToCategory");
			shop.categoryBox = Obj("CategoryBox", t).GetComponent<RectTransform>();
			// Like the closet pickers, this is indexed by type code with slot 0 unused; here all
			// eight codes end up in a named field.
			var panels = new RectTransform[9];
			for (int code = 1; code <= 8; code++) {
				string type = ((ItemType)code).ToText();
				CategoryButton category = Add<CategoryButton>(type + "CategoryButton", shop.categoryBox);
				category.categoryCode = code;
				category.gameObject.AddComponent<Image>();
				Label("Label", category.transform);
				// Each category gets a button in the category box and its own generator page,
				// linked only by the shared categoryCode.
				ShopItemGenerator generator = Add<ShopItemGenerator>(type + "Shop", t, false);
				generator.categoryCode = code;
				// buttonParent gives the generator a child container for the item buttons it
				// makes.
				generator.buttonParent = Obj("Items", generator.transform).transform;
				panels[code] = generator.GetComponent<RectTransform>();
			}
			shop.hairShop = panels[1];
			shop.dressShop = panels[2];
			shop.topShop = panels[3];
			shop.bottomShop = panels[4];
			shop.outerShop = panels[5];
			shop.socksShop = panels[6];
			shop.shoesShop = panels[7];
			shop.accessoriesShop = panels[8];
			shop.dialogueButton = Btn("JaniceButton", t, shop, "DialogueButtonClick");
			shop.dialogueText = Label("JaniceText", shop.dialogueButton.transform);
			shop.confirmationPanel = Obj("ConfirmationPanel", t, false).GetComponent<RectTransform>();
			shop.confirmationText = Label("ConfirmationText", shop.confirmationPanel);
			Btn("ConfirmationYesButton", shop.confirmationPanel, shop, "ConfirmationYesClick");
			Btn("ConfirmationNoButton", shop.confirmationPanel, shop, "HideBuyConfirmationPanel");
			shop.notEnoughMoneyPanel = Obj("NotEnoughMoneyPanel", t, false).GetComponent<RectTransform>();
			shop.notEnoughMoneyText = Label("NotEnoughMoneyText", shop.notEnoughMoneyPanel);
			Btn("NotEnoughMoneyCloseButton", shop.notEnoughMoneyPanel, shop, "HideAlert");
			Example example = Add<Example>("Example");
			Btn("BackToGameButton", example.transform, example, "BackToGame");
		}

		/// <summary>
		/// The name text goes on the Image child so that ItemName finds the ShopItemButton on its
		/// parent. The coin sprite is loaded each time a button is built.
		/// </summary>
		static GameObject ShopItemButtonPrefab()
		{
			ShopItemButton item = Add<ShopItemButton>("ShopItemButton");
			item.gameObject.AddComponent<Button>();
			item.gameObject.AddComponent<Image>();
			Transform t = item.transform;
			Add<Image>("Image", t).gameObject.AddComponent<Text>().gameObject.AddComponent<ItemName>();
			Label("Price", t);
			Button tryButton = Btn("TryButton", t, item, "OnButtonClick");
			item.tryButton = tryButton.transform;
			item.tryText = Label("TryText", item.tryButton);
			item.coin = Add<Image>("Coin", t);
			item.coin.sprite = Resources.Load<Sprite>("coin");
			return item.gameObject;
		}
	}
}
