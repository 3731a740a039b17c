/*
 * Labels a shop category button by casting its integer code to ItemType and showing the localized
 * wardrobe text, and passes that same code to the shop scene when clicked.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CategoryButton : MonoBehaviour, IPointerClickHandler {
    public int categoryCode;
    ItemType type;
	// Use this for initialization
	void Start () {
        GetItemType();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void GetItemType()
    {
        type = (ItemType)categoryCode;
        // Expects the button's first child to carry the Text label.
        transform.GetChild(0).GetComponent<Text>().text = GameLanguage.instance.GetWardrobeText(type);
    }
    public void OnPointerClick(PointerEventData eventData)
    {
        ShopSceneScript.instance.categoryButtonClicked(categoryCode);
    }
	
}
