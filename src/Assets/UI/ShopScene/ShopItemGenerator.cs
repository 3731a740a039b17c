/*
 * Fills one shop category with item tiles, two per row sorted by price, and sizes the tile
 * container to fit. categoryCode is cast straight to ItemType. Start sizes the container and
 * builds the tiles; OnEnable only resizes, and tile generation is guarded by a flag so it runs at
 * most once. Each tile is also added to ShopSceneScript.instance.itemArray, and its index there
 * becomes the tile's arrCode.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopItemGenerator : MonoBehaviour {

    public int categoryCode;

    bool generated;

    public Transform buttonParent;
    Vector2 originalBoxPos = new Vector2(-53, -72);
    Vector2 boxPos= new Vector2(-53, -72);
    Vector2 buttonParentSize = new Vector2(270, 700);
    Vector2 buttonParentPos = new Vector2(400,-80);
    ItemType itemType;
    float buttonParentWidth;
    float originalButtonParentWidth = 470;
    /// <summary>
    /// This is the offset already applied to the container, so repeated SetPanelWidth calls move it
    /// only by the change.
    /// </summary>
    float appliedHeightDif;
    int rowCount;
    int columnCount;
    float boxGap = 105;
    void Start()
    {
        itemType = (ItemType)categoryCode;
        if (itemType != ItemType.HAIR && itemType != ItemType.DRESS && itemType != ItemType.TOP && itemType != ItemType.BOTTOM && itemType == ItemType.ACCESSORIES)
        {
        }
        SetPanelWidth();
        GenerateShopItem();
    }
    public void OnEnable()
    {
        itemType = (ItemType)categoryCode;
        if (itemType != ItemType.HAIR && itemType != ItemType.DRESS && itemType != ItemType.TOP && itemType != ItemType.BOTTOM && itemType == ItemType.ACCESSORIES)
        {
        }
        SetPanelWidth();
    }

    void SetPanelWidth()
    {
        float originalWidth = 382;
        float currentPanelWidth = 382;
        float heightDif;
        Item[] itemArray = ItemManager.Current.GetItemList(itemType);
        // Example: 7 items give 4 rows and a size of 4*105+65 = 485; fewer than 4 rows use 400.
        int rowCount = (int)(System.Math.Ceiling((double)itemArray.Length / 2));
        currentPanelWidth = (boxGap * rowCount) + 65;
        if (rowCount < 4) 
        {
            currentPanelWidth = 400;
        }
        heightDif = (currentPanelWidth - originalWidth) / 2;
        Vector3 pos = buttonParent.GetComponent<RectTransform>().position;
        // With 485, heightDif is 51.5, so the first call moves the container down 51.5 and a later
        // call with the same count moves it by 0.
        pos.y -= heightDif - appliedHeightDif;
        appliedHeightDif = heightDif;
        buttonParent.GetComponent<RectTransform>().position = pos;
        // An x of 0 leaves the width to the anchors; only the height grows.
        buttonParent.GetComponent<RectTransform>().sizeDelta = new Vector2(0, currentPanelWidth);
    }

    void GenerateShopItem()
    {
        if (generated) { return; }
        generated = true;
        Item[] itemArray = ItemManager.Current.GetItemList(itemType);
        System.Array.Sort(itemArray, delegate(Item x, Item y) { return x.price.CompareTo(y.price); });
        for (int i = 0; i < itemArray.Length; i++)
        {
            GameObject itemPrefab = Resources.Load<GameObject>("Prefabs/ui/shop/ShopItemButton");
            var itemInstance = Instantiate(itemPrefab, boxPos, Quaternion.identity);
            itemInstance.transform.Find("Image").GetComponent<Image>().sprite = itemArray[i].GetIcon();
            itemInstance.transform.SetParent(buttonParent, false);
            itemInstance.GetComponent<ShopItemButton>().SetData(itemArray[i]);
            ShopSceneScript.instance.itemArray.Add(itemInstance);
            itemInstance.GetComponent<ShopItemButton>().arrCode = ShopSceneScript.instance.itemArray.Count-1;
            // Tiles step right by boxGap; after the second tile in a row, x resets and y drops one
            // more row, so row 1 sits at y -177.
            boxPos.x += boxGap;
            columnCount++;
            if (columnCount >= 2)
            {
                columnCount = 0;
                rowCount++;
                boxPos = originalBoxPos;
                boxPos.y -= rowCount * boxGap;
            }

        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
