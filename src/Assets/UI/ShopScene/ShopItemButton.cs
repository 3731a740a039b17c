/*
 * One shop item tile: SetData copies an item's fields, shows its price and hides the try button
 * once the item is owned. The first click tries the item on the model and has the shop scene reset
 * the other buttons. A second click buys, either alerting when coins are too few or asking for
 * confirmation.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ShopItemButton : MonoBehaviour , IPointerClickHandler
{
    public int price;
    public ItemType type;
    public string id;
    public Transform tryButton;
    public Text tryText;
    public int arrCode;
    public bool owned;
    public bool isTrying;
    public Item thisItem;
    public Image coin;
    Text priceText;
    void Awake()
    {
        coin.gameObject.SetActive(false);
    }
    public void OnPointerClick(PointerEventData eventData)
    {
        
    }
    public void SetData(Item item)
    {
        thisItem = item;
        price = item.price;
        type = item.type;
        id = item.id;
        owned = item.owned;
        // The price label is assumed to be the second child of the tile.
        priceText = transform.GetChild(1).transform.GetComponent<Text>();
        priceText.text = price.ToString();
        checkButtonStatus();
    }
    public void checkButtonStatus()
    {
        if (owned)
        {
            GetComponent<Button>().interactable = false;
            tryButton.gameObject.SetActive(false);
        }
        else
        {
            GetComponent<Button>().interactable = true;
            tryButton.gameObject.SetActive(true);
        }
    }
    void Start()
    {
        tryText.text = string.Empty + GameLanguage.instance.systemTextList[SystemText.TRY];
    }
    void Update()
    {
     
    }
   
    public void OnButtonClick() // Try button
    {
        if (!isTrying)
        {
            // Accessories reset the model before being tried on.
            if (thisItem.type == ItemType.ACCESSORIES)
            {
                Model.Current.ResetModel();
            }
            isTrying = true;
            Model.Current.SetItem(thisItem.type, thisItem.id, thisItem.GetPosition(),true);
            // arrCode is this tile's index in ShopSceneScript.itemArray, assigned by
            // ShopItemGenerator after the tile is added.
            ShopSceneScript.instance.SetOtherButtonToNormalState(arrCode);
            ShopSceneScript.instance.UpdateAllItemButton(false);
            ShopSceneScript.instance.ShowItemInfoAsDialogue(thisItem);
            SoundManager.instance.PlayChangeClothesSound();

        }
        else
        {
            // Example: 80 coins against a price of 100 shows the alert and keeps isTrying true, so
            // the next click checks again.
            if (Player.coins < price)
            {
                ShopSceneScript.instance.ShowAlert();
                return;
            }
            ShopSceneScript.instance.ShowBuyConfirmationPanel(thisItem,arrCode);
        }
        
    }
}
