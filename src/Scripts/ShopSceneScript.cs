/*
 * Drives the clothing shop scene, which has eight category panels, a shopkeeper dialogue typed out
 * by AutoText, and a try-then-buy flow on item buttons. The panels are reached either by stepping
 * page 1 to 8 or by picking from a category box. Each button in itemArray carries owned and
 * isTrying flags, and UpdateAllItemButton turns them into label, coin icon and interactable state.
 * Buying runs through ShowBuyConfirmationPanel, which remembers the item and its button index,
 * then ConfirmationYesClick or HideBuyConfirmationPanel. Model.Current is reset whenever a
 * category view or a trial ends, and its isInStore flag is raised on Awake and lowered on leaving.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class ShopSceneScript : MonoBehaviour {

	public Button backButton;
	public RectTransform hairShop;
	public RectTransform dressShop;
	public RectTransform topShop;
	public RectTransform bottomShop;
	public RectTransform outerShop;
	public RectTransform socksShop;
	public RectTransform shoesShop;
	public RectTransform accessoriesShop;
	public RectTransform categoryBox;
	public Button categoryButton;
	public Button nextButton;
	public Button prevButton;
	public Text shopTitleText;
	public RectTransform confirmationPanel;
	public Text confirmationText;
	public RectTransform notEnoughMoneyPanel;
	public Text notEnoughMoneyText;
	public Button dialogueButton;
	public Text dialogueText;
	/// <summary>
	/// The full text last sent to the typer, kept so a tap can show all of it at once.
	/// </summary>
	private string currentText;

	public static ShopSceneScript instance;

	/// <summary>
	/// Set by ShowBuyConfirmationPanel and read by the confirm and cancel handlers; itemToBuyCode
	/// is the button's index in itemArray.
	/// </summary>
	private Item itemToBuy;
	private int itemToBuyCode;
	private ShopItemButton currentShopItemButton;

	public List<GameObject> itemArray = new List<GameObject>();

	/// <summary>
	/// Current category, 1 to 8; UpdatePage casts it to ItemType for the title and maps it to a
	/// panel.
	/// </summary>
	private int page = 1;

	public void Awake() {
		ShopSceneScript.instance = this;
		Model.Current.isInStore = true;
	}

	// Use this for initialization
	void Start() {
		// Guarded so the scene still starts when no fader exists.
		if (ScreenFader.instance != null) {
			ScreenFader.instance.FadeOut();
		}

		SoundManager.instance.PlayMusic(SoundManager.instance.BGM_Shop);
		UpdatePage();
		currentText = GameLanguage.instance.systemTextList[SystemText.SHOP_JANICE_WELCOME];
		AutoText.TypeText(dialogueText, currentText, 0.5f);
		backButton.gameObject.SetActive (true);
		categoryButton.gameObject.SetActive (false);
	}

	public void MovePage(int val) {
		// No bounds check here; prev and next are disabled at pages 1 and 8, so button steps stay
		// in range.
		page += val;
		Model.Current.ResetModel();
		UpdatePage();
		// Passing true clears every trial, so the new category starts with all unowned items
		// showing Try.
		UpdateAllItemButton(true);
	}

	public void BackButtonClick() {
		Model.Current.isInStore = false;
		ScreenFader.instance.FadeInAndGoto("Map");
		SoundManager.instance.PlayClickSound();
	}

	private void UpdatePage() {

		shopTitleText.text = GameLanguage.instance.GetWardrobeText((ItemType)page);

		if (page == 1) {
			prevButton.interactable = false;
		} else {
			prevButton.interactable = true;
		}

		if (page == 8) {
			nextButton.interactable = false;
		} else {
			nextButton.interactable = true;
		}

		switch (page) {
			case 1:
				ShowSelectedPanel (hairShop);
			break;
			case 2:
				ShowSelectedPanel (dressShop);
			break;
			case 3:
				ShowSelectedPanel (topShop);
			break;
			case 4:
				ShowSelectedPanel (bottomShop);
			break;
			case 5:
				ShowSelectedPanel (outerShop);
			break;
			case 6:
				ShowSelectedPanel (socksShop);
			break;
			case 7:
				ShowSelectedPanel (shoesShop);
			break;
			case 8:
				ShowSelectedPanel (accessoriesShop);
			break;
			// A page outside 1 to 8 leaves whichever panel was already shown.
			default:
				break;
		}
	}

	private void ShowSelectedPanel(RectTransform selectedPanel) {
		// Hides all eight first, so exactly one panel is visible afterwards.
		hairShop.gameObject.SetActive (false);
		dressShop.gameObject.SetActive (false);
		topShop.gameObject.SetActive (false);
		bottomShop.gameObject.SetActive (false);
		outerShop.gameObject.SetActive (false);
		socksShop.gameObject.SetActive (false);
		shoesShop.gameObject.SetActive (false);
		accessoriesShop.gameObject.SetActive (false);

		selectedPanel.gameObject.SetActive (true);
	}

	public void DialogueButtonClick() {
		// A tap while the text is still typing skips to the full text; a tap after typing has
		// finished does nothing.
		if(AutoText.IsRunning) {
			AutoText.StopAutoText();
			dialogueText.text = currentText;
		} else {
			return;
		}
	}

	public void UpdateAllItemButton (bool allFalse = false) {
		foreach(GameObject itemObj in itemArray) {
			ShopItemButton logic = itemObj.GetComponent<ShopItemButton>();

			// The flag is cleared before it is read below, so with allFalse every unowned item
			// falls to the Try state.
			if(allFalse) {
				logic.isTrying = false;
			}
			// Owned items are locked and lose their try button. Unowned ones show a centred Try
			// label with no coin, unless the item is on trial; then the label becomes the buy text
			// plus the price, left-aligned beside the coin icon.
			if(logic.owned) {
				itemObj.GetComponent<Button>().interactable = false;
				logic.tryButton.gameObject.SetActive(false);
			} else {
				itemObj.GetComponent<Button>().interactable = true;
				logic.tryButton.gameObject.SetActive(true);
				logic.tryText.text = "" + GameLanguage.instance.systemTextList[SystemText.TRY];
				logic.tryText.alignment = TextAnchor.MiddleCenter;
				logic.coin.gameObject.SetActive(false);
				if(logic.isTrying) {
					logic.tryText.text = GameLanguage.instance.systemTextList[SystemText.BUY] + " " + logic.price;
					logic.tryText.alignment = TextAnchor.MiddleLeft;
					logic.coin.gameObject.SetActive(true);
				}
			}
		}
	}

	public void SetOtherButtonToNormalState(int thisButtonCode) {
		for (int x = 0; x < itemArray.Count; x++) {
			ShopItemButton logic = itemArray[x].GetComponent<ShopItemButton>();
			// Only the button at index thisButtonCode ends up trying; for code 2 of five buttons,
			// indices 0, 1, 3 and 4 are cleared. Only the flags change, and labels follow on the
			// next UpdateAllItemButton.
			logic.isTrying = true;
			if(x != thisButtonCode) {
				logic.isTrying = false;
			}
		}
	}

	public void ShowBuyConfirmationPanel(Item item, int code) {
		itemToBuy = item;
		itemToBuyCode = code;
		confirmationPanel.gameObject.SetActive(true);
		// The item name in brackets, a blank line, then the localized buy question.
		confirmationText.text = "[" + item.name + "]" + "\n\n";
		confirmationText.text += GameLanguage.instance.systemTextList[SystemText.DIALOG_BUY_ITEM];

		SoundManager.instance.PlayClickSound();
	}

	public void HideBuyConfirmationPanel() {
		confirmationPanel.gameObject.SetActive(false);
		// Returns the remembered button to its plain Try look and undoes the trial on the model;
		// it runs after both cancel and confirm.
		itemArray[itemToBuyCode].GetComponent<ShopItemButton>().isTrying = false;
		itemArray[itemToBuyCode].GetComponent<ShopItemButton>().tryText.text = "" + GameLanguage.instance.systemTextList[SystemText.TRY];
		itemArray[itemToBuyCode].GetComponent<ShopItemButton>().tryText.alignment = TextAnchor.MiddleCenter;
		itemArray[itemToBuyCode].GetComponent<ShopItemButton>().coin.gameObject.SetActive(false);
		Model.Current.ResetModel();

		SoundManager.instance.PlayClickSound();
	}

	public void ConfirmationYesClick() {
		ItemManager.Current.Purchase(itemToBuy);
		Player.coins -= itemToBuy.price;
		GameData.SavePlayerInventory();
		// Marking owned before the refresh below locks that button and hides its try button;
		// passing false keeps the other buttons' trial flags.
		itemArray[itemToBuyCode].GetComponent<ShopItemButton>().owned = true;
		HideBuyConfirmationPanel();
		UpdateAllItemButton(false);

		SoundManager.instance.PlayCashSound();
		Achievement.Check(4);
		Achievement.Check(5);
	}

	public void ShowAlert() {
		notEnoughMoneyPanel.gameObject.SetActive(true);
		notEnoughMoneyText.text = GameLanguage.instance.systemTextList[SystemText.DIALOG_NOT_ENOUGH_MONEY];
	}

	public void HideAlert() {
		notEnoughMoneyPanel.gameObject.SetActive(false);
	}

	/// <summary>
	/// Uses the same code-to-panel mapping as UpdatePage. Inside a category the back button is
	/// hidden and the category button shown, so leaving goes through BackToCategory. Codes outside
	/// 1 to 8 leave every panel and the category box hidden.
	/// </summary>
	public void categoryButtonClicked(int code) {
		hairShop.gameObject.SetActive (false);
		dressShop.gameObject.SetActive (false);
		topShop.gameObject.SetActive (false);
		bottomShop.gameObject.SetActive (false);
		outerShop.gameObject.SetActive (false);
		socksShop.gameObject.SetActive (false);
		shoesShop.gameObject.SetActive (false);
		accessoriesShop.gameObject.SetActive (false);
		categoryBox.gameObject.SetActive (false);

		categoryButton.gameObject.SetActive (true);
		backButton.gameObject.SetActive (false);

		SoundManager.instance.PlayClickSound();

		switch (code) {
			case 1:
				hairShop.gameObject.SetActive (true);
				break;
			case 2:
				dressShop.gameObject.SetActive (true);
				break;
			case 3:
				topShop.gameObject.SetActive (true);
				break;
			case 4:
				bottomShop.gameObject.SetActive (true);
				break;
			case 5:
				outerShop.gameObject.SetActive (true);
				break;
			case 6:
				socksShop.gameObject.SetActive (true);
				break;
			case 7:
				shoesShop.gameObject.SetActive (true);
				break;
			case 8:
				accessoriesShop.gameObject.SetActive (true);
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// Reverses categoryButtonClicked and also undoes any trial shown on the model.
	/// </summary>
	public void BackToCategory() {
		hairShop.gameObject.SetActive (false);
		dressShop.gameObject.SetActive (false);
		topShop.gameObject.SetActive (false);
		bottomShop.gameObject.SetActive (false);
		outerShop.gameObject.SetActive (false);
		socksShop.gameObject.SetActive (false);
		shoesShop.gameObject.SetActive (false);
		accessoriesShop.gameObject.SetActive (false);
		categoryBox.gameObject.SetActive (true);


		backButton.gameObject.SetActive (true);
		categoryButton.gameObject.SetActive (false);
		Model.Current.ResetModel();

		SoundManager.instance.PlayClickSound();

	}

	public void ShowItemInfoAsDialogue(Item selectedItem) {
		if(AutoText.IsRunning) {
			AutoText.StopAutoText();
		}

		// Builds three lines and stores them in currentText so DialogueButtonClick can complete
		// them. For an item named Cap costing 50, the first two lines end in "Cap". and 50. after
		// their localized prefixes.
		currentText = GameLanguage.instance.systemTextList[SystemText.SHOP_JANICE_ITEM_NAME] + " " + "\"" + selectedItem.name + "\"." + "\n";

		currentText += GameLanguage.instance.systemTextList[SystemText.SHOP_JANICE_ITEM_PRICE] + selectedItem.price + "." +  "\n";

		currentText += GameLanguage.instance.systemTextList[SystemText.SHOP_JANICE_TAP_TO_BUY];
		AutoText.TypeText(dialogueText, currentText, 0.5f);
	}


}
