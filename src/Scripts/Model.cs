using UnityEngine;

/// <summary>
/// Scene object that draws the character. Current points at whichever Model ran Awake last.
/// </summary>
public class Model : MonoBehaviour {
	public static Model Current;

	public bool isInStore;

	// one layer per wardrobe slot, indexed by (int)ItemType (0 unused)
	public SpriteRenderer[] layers = new SpriteRenderer[15];

	private static readonly string[] accessoryLayers = { "head", "hand", "ear", "necklace", "bag", "eye" };

	void Awake() {
		Current = this;
	}

	void Start() {
		WardrobeKeeper.ApplyToModel();
	}

	public void SetItem(ItemType type, string id, Vector2 position, bool trying) {
		Item item = ItemManager.Current.GetItem(type, id);
		if (item == null) {
			Cons.Log("No item " + id);
			return;
		}

		// A dress and a top or bottom never show together. A dress takes off both, and a top or
		// bottom takes off the dress.
		if (type == ItemType.DRESS) {
			TakeOff(ItemType.TOP, trying);
			TakeOff(ItemType.BOTTOM, trying);
		} else if (type == ItemType.TOP || type == ItemType.BOTTOM) {
			TakeOff(ItemType.DRESS, trying);
		}

		// The slot picks the renderer and the wardrobe entry, so the sprite and the kept item
		// always use the same index.
		int slot = GetSlot(item);
		layers[slot].sprite = Resources.Load<Sprite>("Items/" + id);
		layers[slot].transform.localPosition = position;

		// ApplyToModel walks the wardrobe list: only change it when something new is kept
		if (!trying && WardrobeKeeper.itemList[slot] != item) {
			WardrobeKeeper.Keep(item);
		}
	}

	int GetSlot(Item item) {
		// An accessory's "layer" option picks its slot. For example, "bag" is index 4, so its slot
		// is ACCESSORIES_HEAD + 4. A missing or unlisted option falls back to (int)item.type.
		int index = item.type == ItemType.ACCESSORIES ? System.Array.IndexOf(accessoryLayers, item.GetOption("layer")) : -1;
		return index >= 0 ? (int)ItemType.ACCESSORIES_HEAD + index : (int)item.type;
	}

	void TakeOff(ItemType type, bool trying) {
		layers[(int)type].sprite = null;
		if (!trying && WardrobeKeeper.itemList[(int)type] != null) {
			WardrobeKeeper.Remove(type);
		}
	}

	public void ResetModel() {
		// This starts at 1 because slot 0 is unused. Delete still runs for a slot whose renderer
		// is null.
		for (int i = 1; i < layers.Length; i++) {
			if (layers[i] != null) {
				layers[i].sprite = null;
			}
			WardrobeKeeper.Delete((ItemType)i);
		}
	}

	/// <summary>
	/// Swapping the two sorting orders changes which of top and bottom is drawn in front.
	/// </summary>
	public void SwitchClothesOrder() {
		SpriteRenderer top = layers[(int)ItemType.TOP];
		SpriteRenderer bottom = layers[(int)ItemType.BOTTOM];
		int order = top.sortingOrder;
		top.sortingOrder = bottom.sortingOrder;
		bottom.sortingOrder = order;
	}
}
