/*
 * Keeps the outfit being assembled as a static list of slots indexed by ItemType, one item per
 * slot. Keep fills a slot, Delete and Remove clear one, and ApplyToModel pushes every filled slot
 * onto Model.Current. The validity checks and the scores all read the same list.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class WardrobeKeeper {
	
	private static string HAIR;
	private static string DRESS;
	private static string TOP;
	private static string BOTTOM;
	private static string OUTER;
	private static string SOCKS;
	private static string SHOES;
	private static string ACCESSORIES;
	
	/// <summary>
	/// Fifteen null slots, so every ItemType cast to int below must be under 15; ResetWardrobe
	/// recreates the list the same way.
	/// </summary>
	public static List<Item> itemList = new List<Item>(new Item[15]);
	
	private static Dictionary<string, int> ga;
	
	/// <summary>
	/// This method will delete an item from tha wardrobe.
	/// </summary>
	/// <param name="type">The type of the item to delete.</param>
	public static void Delete(ItemType type) {
		// Delete is ignored while the model is in the store; Remove clears the slot either way.
		if (Model.Current.isInStore) {
			return;
		}
		
		int index = (int)type;
		itemList[index] = null;
	}
	
	public static void Remove (ItemType itemtype) {
		itemList [(int)itemtype] = null;
		Debug.Log ("removing " + itemtype.ToText ());
	}
	
	public static void Keep(Item item) {
		
		int index = (int)item.type;
		
		// An accessory with a layer option goes to its own slot, so a head accessory and a bag can
		// be kept at the same time. An unknown layer keeps the generic ACCESSORIES slot.
		if (item.type == ItemType.ACCESSORIES && item.HasOption("layer")) {
			switch (item.GetOption("layer")) {
			case "head":
				index = (int) ItemType.ACCESSORIES_HEAD;
				break;
			case "hand":
				index = (int) ItemType.ACCESSORIES_HAND;
				break;
			case "ear":
				index = (int) ItemType.ACCESSORIES_EAR;
				break;
			case "necklace":
				index = (int) ItemType.ACCESSORIES_NECKLACE;
				break;
			case "bag":
				index = (int) ItemType.ACCESSORIES_BAG;
				break;
			case "eye":
				index = (int) ItemType.ACCESSORIES_EYE;
				break;
			default:
				index = (int) item.type;
				break;
			}
		}

		itemList[index] = item;
	}
	
	public static void ApplyToModel() {
		foreach(var i in itemList) {
			if (i != null) {
				// Each item is applied with its own type, not with the accessory slot it was kept
				// in.
				Model.Current.SetItem(i.type, i.id, i.GetPosition(), false);
			}
		}
	}
	
	public static void ResetWardrobe() {
		itemList = new List<Item>(new Item[15]);
		Debug.Log ("Reset Wardrobe");
	}

	public static bool DressValid() {
		bool valid = false;

		// While the tutorial runs, any outfit counts as valid.
		if (Tutorial.instance.isRunning) {
			return true;
		}
		
		if (itemList [(int)ItemType.DRESS] != null && itemList [(int)ItemType.SHOES] != null) {
			// dress + shoes
			return true;
		}
		
		if (itemList [(int)ItemType.TOP] != null && itemList [(int)ItemType.BOTTOM] != null && itemList [(int)ItemType.SHOES] != null) {
			// top + bottom + shoes
			return true;
		}
		return valid;
	}
	
	public static bool ReadyToSwitch() {
		bool valid = false;
		// Only a top and a bottom are needed here; shoes are not checked.
		if (itemList [(int)ItemType.TOP] != null) {
			if(itemList [(int)ItemType.BOTTOM] != null) {
				return true;
			}
		}
		return valid;
	}
	
	public static int CalculateWardrobeScore() {
		int score = 0;
		int num = 0;
		for (int i = 0; i < itemList.Count; i++) {
			if(itemList[i] != null) {
				Item item = itemList[i];
				score += item.StoryScore[Story.currentStory];
				num++;
			}
		}
		
		if (num > 0) {
			// Integer average over the filled slots: scores 7 and 8 give 15 / 2 = 7, and an empty
			// wardrobe returns 0.
			score /= num;
		}
		
		return score;
	}	
	
	public static int GetScore(){
		
		int score = 0;
		int elemCount = 0;
		
		for (int i = 0; i < itemList.Count; i++) {
			if(itemList[i] != null) {
				Item item = itemList[i];
				score += item.StoryScore[Story.currentStory];
				elemCount++;
			}
		}
		
		if (elemCount > 0) {
			// Divides only when at least one slot is filled, so an empty list returns 0 without
			// dividing by zero.
			score /= elemCount;
		}
		
		
		return score;
	}	
}
