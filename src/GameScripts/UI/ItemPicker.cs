/*
 * Builds the owned items of one clothing category as a vertical column of picker buttons inside a
 * scroll view, then grows the scroll content to fit. Start casts typeCode directly to ItemType.
 * The second overload places buttons under a given panel without resizing anything. Both overloads
 * share iconPosition, so each call continues the column below the buttons placed by earlier calls.
 */
using UnityEngine;
using UnityEngine.UI;

public class ItemPicker : MonoBehaviour
{

    public int typeCode;
    Transform buttonParent;
    /// <summary>
    /// This is the next button's position: each button moves it down by 145 (125 height plus a 20
    /// gap), and it is never reset.
    /// </summary>
    Vector3 iconPosition = new Vector3(0, -100, 0);
    public RectTransform pickerContent;
    public static ItemPicker instance;
    ItemType thisType;
    float parentHeight;
    int hairIconHeight = 125;
    int hairIconGap = 20;
    void Awake()
    {
        instance = this;
    }
    void Start()
    {
        buttonParent = transform.Find("Scroll View").transform.GetComponent<ScrollRect>().content;
        thisType = (ItemType)typeCode;
        GenerateItemPickerButtons(thisType);
    }
    /// <summary>
    /// Maps codes 1 to 8 to item types and leaves thisType unchanged for other codes; Start casts
    /// typeCode directly instead of using this mapping.
    /// </summary>
    void getItemType()
    {
        switch (typeCode)
        {
            case 1:
                thisType = ItemType.HAIR;
                break;
            case 2:
                thisType = ItemType.DRESS;
                break;
            case 3:
                thisType = ItemType.OUTER;
                break;
            case 4:
                thisType = ItemType.TOP;
                break;
            case 5:
                thisType = ItemType.BOTTOM;
                break;
            case 6:
                thisType = ItemType.SOCKS;
                break;
            case 7:
                thisType = ItemType.SHOES;
                break;
            case 8:
                thisType = ItemType.ACCESSORIES;
                break;
            default:
                break;
        }
    }
    public void GenerateItemPickerButtons(ItemType type)
    {
        // The height starts at 100 and adds 145 per button; for example, 3 items give 535, which
        // is raised to the 562 minimum.
        parentHeight = 100;
        Item[] itemArray = ItemManager.Current.GetOwnedItems(type);
        for (int i = 0; i < itemArray.Length; i++)
        {
            GameObject itemPrefab = Resources.Load<GameObject>("Prefabs/ui/itempicker/ItemPickerButton");

            var itemInstance = Instantiate(itemPrefab, iconPosition, Quaternion.identity);
            itemInstance.GetComponent<Image>().sprite = itemArray[i].GetIcon();
            itemInstance.GetComponent<ItemPickerButton>().Set(itemArray[i]);
            itemInstance.transform.SetParent(buttonParent, false);
            iconPosition.y -= hairIconHeight + hairIconGap;
            parentHeight += hairIconHeight + hairIconGap;
        }
        if (parentHeight <= 562)
        {
            parentHeight = 562;
        }
        pickerContent.GetComponent<RectTransform>().sizeDelta = new Vector2(0, parentHeight);
        // The content shifts down by half of its height above 400, so 562 gives 81.
        float heightDif = (parentHeight - 400) / 2;
        Vector3 pos = pickerContent.GetComponent<RectTransform>().position;
        pos.y -= heightDif;
        pickerContent.GetComponent<RectTransform>().position = pos;
    }

    public void GenerateItemPickerButtons(ItemType type, GameObject panel)
    {
        Item[] itemArray = ItemManager.Current.GetOwnedItems(type);
        for (int i = 0; i < itemArray.Length; i++)
        {
            GameObject itemPrefab = Resources.Load<GameObject>("Prefabs/ui/itempicker/ItemPickerButton");

            var itemInstance = Instantiate(itemPrefab, iconPosition, Quaternion.identity);
            itemInstance.GetComponent<Image>().sprite = itemArray[i].GetIcon();
            itemInstance.GetComponent<ItemPickerButton>().Set(itemArray[i]);
            // Unlike the first overload, this one leaves parentHeight and the content size
            // unchanged.
            itemInstance.transform.SetParent(panel.transform, false);
            iconPosition.y -= hairIconHeight + hairIconGap;
        }
    }
}
